using System;

namespace DrasaFen
{
    public class QUARITIXActivationServerInfo
    {
        //The activation server addresses from the settings, and at index 3 the index of the first one set;
        //null when none is set
        public Array GetActivationServerURL(AppSettings settings, bool useProxy)
        {
            string[] urls = {
                Properties.Settings.Default.ActivationServerURL1,
                Properties.Settings.Default.ActivationServerURL2,
                Properties.Settings.Default.ActivationServerURL3
            };
            for (int i = 0; i < urls.Length; i++)
            {
                if (String.IsNullOrEmpty(urls[i]))
                    urls[i] = null;
            }
            int index = Array.FindIndex(urls, u => u != null);
            if (index < 0)
                return null;
            return new object[] { urls[0], urls[1], urls[2], index };
        }
    }
}
