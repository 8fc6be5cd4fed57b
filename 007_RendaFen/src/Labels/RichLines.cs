/*
 * Builds HTML text for rich labels. Each part is a font element in Arial at the given size, with
 * an optional bold tag. An optional caption element comes first, and the line always ends with a
 * br break. The shorter overloads pass an empty caption and an empty unit, so the size is written
 * as a bare number.
 */
namespace RendaFen.Labels {
    /// <summary>
    /// Builds Rich Text Lines, for Labels etc.
    /// <br></br>Formats: Caption Line FontSize FontSizePointType
    /// </summary>
    public class RichLines {
        #region constructor
        public RichLines(){

        }
        #endregion

        public static string MakeLine(string Line, int FontSize, bool BoldLine) {
            return MakeLine(Line, FontSize, BoldLine, "", false);
        }
        public static string MakeLine(string Line, int FontSize, bool BoldLine, string Caption, bool BoldCaption) {
            return MakeLine(Line, FontSize, BoldLine, Caption, BoldCaption, "");
        }
        /// <summary>
        /// For example, MakeLine("Total", 10, true) gives &lt;font
        /// style="font-family:arial;font-size:10"&gt;&lt;b&gt;Total&lt;/b&gt;&lt;/font&gt;&lt;br&gt;.
        /// </summary>
        public static string MakeLine(string Line, int FontSize, bool BoldLine, string Caption, bool BoldCaption, string FontSizePointType) {
            string RichLine = "";
            // An empty Line returns an empty string, and the caption is dropped with it.
            if (Line != "") {
                if (Caption != "") {
                    RichLine = "<font style=\"font-family:arial;font-size:" + FontSize.ToString() + FontSizePointType + "\">" + (BoldCaption ? "<b>" : "") + Caption + (BoldCaption ? "</b>" : "") + "</font>";
                }
                RichLine += "<font style=\"font-family:arial;font-size:" + FontSize.ToString() + FontSizePointType + "\">" + (BoldLine ? "<b>" : "") + Line + (BoldLine ? "</b>" : "") + "</font><br>";
            }
            return RichLine;
        }
    }
}
