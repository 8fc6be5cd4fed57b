/*
 * Callback signatures for aircraft code: parameterless notifications, a cylinder deletion by
 * 64-bit id, report preview and print by report name, and typed value updates for check, number
 * and text boxes.
 */
using System;

namespace BriroVia.Aircraft
{
    public delegate void AddedNewCompression();
    public delegate void DeleteCylinder(Int64 id);
    public delegate void GetCylinderInString(string val);

    public delegate void MadeChange();

    public delegate void PreviewReport(string ReportName);
    public delegate void PrintReport(string ReportName);

    public delegate void UpdatedCheckBox(bool val);
    public delegate void UpdatedNumberBox(double val);
    public delegate void UpdatedTextBox(string val);

}
