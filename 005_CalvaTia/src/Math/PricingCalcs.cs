/*
 * Pure price arithmetic on doubles: markup from cost and retail, a dealer price from a percentage,
 * two-decimal rounding with halves going up, and retail less a discount. RetailAfterDiscountOff
 * depends on RoundAvoidingBankersCrap, and the other methods stand alone.
 */
using System;

namespace CalvaTia.Math
{
    public class PricingCalcs
    {
        public PricingCalcs()
        {
            
        }

        public static double GetMarkup(bool DoNotUseMarkup, double GeneralCost, double ManualRetail)
        {
            // A zero cost or retail returns 0 instead of dividing by zero.
            if (GeneralCost == 0 || ManualRetail == 0)
            {
                return 0;
            }

            // With cost 50 and retail 75, the true branch gives 75/50-1 = 0.5, a markup on cost.
            // The false branch gives 1-50/75 ≈ 0.333, a margin on retail.
            if (DoNotUseMarkup)
            {
                return (ManualRetail/GeneralCost) - 1;
            }
            else
            {
                return 1 - (GeneralCost/ManualRetail);
            }
        }

        /// <summary>
        /// With cost 60 and percent 0.25, over-cost gives 60*1.25 = 75 when DoNotUseMarkup is true,
        /// or 60/0.75 = 80 otherwise. The retail-based branch on retail 100 gives 75. Whenever the
        /// result is 0, including a percent of 0 or exactly 1, ManualRetail is returned.
        /// </summary>
        public static double GetDealerPrice(bool DoNotUseMarkup, bool DealerPriceIsOverCost, double GeneralCost, double ManualRetail, double DealerPercent)
        {
            double dp;
            if (DealerPercent == 0)
            {
                dp = 0;
                
            }
            else if (DealerPriceIsOverCost)
            {
                if (DoNotUseMarkup)
                {
                    dp = GeneralCost *  (1 + DealerPercent);
                }
                else
                {
                    // A percent of exactly 1 would divide by zero, so dp becomes 0 and the method
                    // falls back to ManualRetail.
                    if (DealerPercent == 1)
                    {
                        dp = 0;
                     }
                    else
                    {
                        dp = GeneralCost / (1 - DealerPercent);
                    }
                }
            }
            else
            {
                
                    dp = ManualRetail - (DealerPercent * ManualRetail);
                
            }

            if (dp == 0)
            {
                return ManualRetail;
            }
            else
            {
                return dp;
            }
        }

        public static double RoundAvoidingBankersCrap(double Value)
        {
            double dRet = 0;

            // Adds half a cent and floors, so halves go upward. For example, 1.125 becomes
            // 112.5+0.5 = 113, and 113/100 gives 1.13.
            dRet = System.Math.Floor((Value * 100) + 0.5) / 100;
            // Trims binary noise left by the division back to two decimals.
            dRet = System.Math.Round(dRet, 2);


            return dRet;
        }

        public static double RetailAfterDiscountOff(double RetailPrice, bool UseDiscount, double DiscountPercent)
        {
            if (UseDiscount)
            {
                
                // The discount is rounded before it is subtracted, and then the result is rounded
                // again. For example, 19.99 at 0.15 gives a discount of 2.9985, which rounds to
                // 3.00, so the result is 16.99.
                double dscTotal = RetailPrice * DiscountPercent;
                dscTotal = RoundAvoidingBankersCrap(dscTotal);
                
                double  vKeyRetailPrice = RetailPrice - dscTotal;
                vKeyRetailPrice = RoundAvoidingBankersCrap(vKeyRetailPrice);
                
                return vKeyRetailPrice;
            }
            else
            {
                return RetailPrice;
            }                

        }

    }
}
