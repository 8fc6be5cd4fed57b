/*
 * Reads a first and an optional second pair of begin and end meter readings from numeric edit
 * controls, then has Meters.ValidateCurrentMeter check the two begin readings for from_id. An
 * error on either meter blocks the caller by clearing Continue. A warning asks the user a Yes/No
 * question; on Yes the control's begin value is replaced with the suggested one, the matching end
 * field gets focus, and Continue is cleared so the user can review the screen.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Input;
using EBisLib;
using EBisLib.Records;
using EBisLib.Records.Fuel;
using BriroVia;

namespace RensaTra.Fuel
{
    public class ValidateMeters
    {
        public ValidateMeters()
        {
        }

        public static valMeters Validate_Meters(string ConnectionString, int from_id, C1NumericEdit b1, C1NumericEdit e1, C1NumericEdit b2, C1NumericEdit e2)
        {
            valMeters valMeters_Results;
            valMeters_Results = new valMeters();
            valMeters_Results.Continue = true;
            // Slots hold b1, e1, b2, e2 in that order; the second meter starts at -1 rather than
            // 0, so it stays -1 when b2 is hidden or its value fails to convert.
            valMeters_Results.m = new double[4];
            valMeters_Results.m[0] = 0d;
            valMeters_Results.m[1] = 0d;
            valMeters_Results.m[2] = -1d;
            valMeters_Results.m[3] = -1d;
            var NoApply = false;
            var Abort = false;

            // A value that throws during conversion is ignored, and the slot keeps its default.
            try
            {
                valMeters_Results.m[0] = Convert.ToDouble(b1.Value);
            }
            catch (Exception)
            {
            }

            try
            {
                valMeters_Results.m[1] = Convert.ToDouble(e1.Value);
            }
            catch (Exception)
            {
            }

            // The visibility of b2 decides whether the second meter is read at all, and e2 is read
            // only along with it.
            if (b2.Visible == true)
            {
                try
                {
                    valMeters_Results.m[2] = Convert.ToDouble(b2.Value);
                }
                catch (Exception)
                {
                }

                try
                {
                    valMeters_Results.m[3] = Convert.ToDouble(e2.Value);
                }
                catch (Exception)
                {
                }
            }

            // Only the begin readings, m[0] and m[2], are passed for validation.
            var result = Meters.ValidateCurrentMeter(ConnectionString, from_id, valMeters_Results.m[0], valMeters_Results.m[2]);

            if (result.M1_IsError == true)
            {
                if (result.M1_ErrorType == ValidateMeter_ErrorType.Error)
                {
                    valMeters_Results.Continue = false;
                    Abort = true;
                }
                else if (result.M1_ErrorType == ValidateMeter_ErrorType.Warning)
                {
                    // Answering No leaves Continue as it is, so a declined warning does not block
                    // the caller.
                    if (MessageBox.Show(result.M1_Error_Message, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        NoApply = true;
                        b1.Value = result.M1_Begin;
                        e1.Focus();
                        e1.SelectAll();
                    }
                }
            }

            if (result.M2_IsError == true)
            {
                if (result.M2_ErrorType == ValidateMeter_ErrorType.Error)
                {
                    valMeters_Results.Continue = false;
                    Abort = true;
                }
                else if (result.M2_ErrorType == ValidateMeter_ErrorType.Warning)
                {
                    if (MessageBox.Show(result.M2_Error_Message, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        NoApply = true;
                        b2.Value = result.M2_Begin;
                        e2.Focus();
                        e2.SelectAll();
                    }
                }
            }

            // Any accepted correction clears Continue; the review prompt appears only when no
            // error was also found.
            if (NoApply == true)
            {
                valMeters_Results.Continue = false;
                if (Abort == false)
                    MessageBox.Show("Please review the information on the screen and, if correct, press the \"Transfer\" button.");
            }
            // m holds the values read before any correction, not the replaced begin values.
            return valMeters_Results;
        }
    }

}
