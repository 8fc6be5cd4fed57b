/*
 * Fetches text from a URL by GET or by form POST, and can parse a GET response as XML into a
 * DataSet. ReturnDataSet_FromWeb calls the GET helper and reads its result with DTD processing
 * prohibited and no resolver. Every failure surfaces as ApplicationException carrying the original
 * message.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Data;
using System.Xml;
using System.Collections.Specialized;

namespace CalvaTia.Web
{
    public class AccessWeb
    {
        public AccessWeb()
        {
        }

        /// <summary>
        /// A response that contains a DOCTYPE or is not well-formed XML throws XmlException, which
        /// becomes an ApplicationException with the message only. When the XML carries no schema,
        /// ReadXml infers tables and columns from its elements.
        /// </summary>
        public static DataSet ReturnDataSet_FromWeb(String url)
        {
            try
            {
                String res = ReturnString_FromWeb(url);

                System.Data.DataSet dstmp = new DataSet();
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(new StringReader(res), settings))
                {
                    dstmp.ReadXml(reader);
                }
                return dstmp;
            }
            catch (Exception exp)
            {
                throw new ApplicationException(exp.Message);
            }
        }

        /// <summary>
        /// Sends a GET through the system default proxy and returns the whole body. StreamReader
        /// decodes it as UTF-8 unless the body starts with a byte order mark for another encoding.
        /// An HTTP error status arrives as WebException from GetResponse and is wrapped with that
        /// exception's inner exception.
        /// </summary>
        public static string ReturnString_FromWeb(String url)
        {
            try
            {
                WebRequest webrequest = WebRequest.Create(url);
                webrequest.Proxy = WebProxy.GetDefaultProxy();
                using (Stream stream = webrequest.GetResponse().GetResponseStream())
                using (StreamReader streamreader = new StreamReader(stream))
                {
                    String res = streamreader.ReadToEnd();
                    streamreader.Close();
                    stream.Close();
                    return res;
                }
            }
            catch (Exception exp)
            {
                throw new ApplicationException(exp.Message, exp.InnerException);
            }
        }

        /// <summary>
        /// Posts form fields built from two parallel lists, pairing aNames[x] with aValues[x].
        /// aValues needs at least as many items as aNames, and any extra values are ignored. The
        /// response bytes are decoded as UTF-8 whatever charset the server declares.
        /// </summary>
        public static string ReturnString_FromWeb(String url, System.Collections.ArrayList aNames, System.Collections.ArrayList aValues)
        {
            try
            {
                WebClient wc = new WebClient();
                System.Collections.Specialized.NameValueCollection post;
                post = new NameValueCollection();

                for (int x = 0; x < aNames.Count; x++)
                {
                    post.Add(aNames[x].ToString(), aValues[x].ToString());
                }

                byte[] retvalue = wc.UploadValues(url, "POST", post);
                String ret = "";

                ret = System.Text.Encoding.UTF8.GetString(retvalue);

                return ret;
            }
            catch (Exception exp)
            {
                throw new ApplicationException(exp.Message, exp.InnerException);
            }
        }
    }
}
