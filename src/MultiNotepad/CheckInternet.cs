using System;
using System.Net;
using MultiNotepad.Forms;

namespace MultiNotepad
{
    public static class CheckInternet
    {
        /// <summary>
        /// True when the translation service's address answers, with any HTTP status; false when
        /// it cannot be reached.
        /// </summary>
        public static bool IsInternet()
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(SettingValue.TranslateUrl);
                request.Timeout = 5000;
                using (request.GetResponse())
                {
                    return true;
                }
            }
            catch (WebException ex)
            {
                if (ex.Response == null) return false;
                ex.Response.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
