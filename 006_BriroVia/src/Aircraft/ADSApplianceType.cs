/*
 * Two-valued enum distinguishing an Ad entry from an Appliance entry.
 */
namespace BriroVia.Aircraft
{
    public enum AdsApplianceType
    {
        Ad, 
        Appliance
    }
}
