/*
 * Callback signatures shared across screens: a parameterless button press, plus single-value
 * notifications for check boxes, numbers, text, list selections, boolean and string fields, and
 * tax settings.
 */
namespace BriroVia.MultiUse
{
    public delegate void ButtonPressed();
    public delegate void ChangedCheckBox(bool Checked);
    public delegate void ChangedNumber(double Value);
    public delegate void ChangedText(string Value);
    public delegate void SelectedItemFromList(string FieldValue);
    public delegate void UpdatedBooleanField(bool val);
    public delegate void UpdatedStringField(string val);
    public delegate void UpdatedTaxMethod(string val);
    /// <summary>
    /// The four tax-rate delegates share one double signature but stay separate types, so each
    /// event is typed distinctly.
    /// </summary>
    public delegate void UpdatedTaxRateAbove(double val);
    public delegate void UpdatedTaxRateBelow(double val);
    public delegate void UpdatedTaxRateBreakoff(double val);
    public delegate void UpdatedTaxRateStandard(double val);
    public delegate void UpdatedTextField(string NewValue);
}
