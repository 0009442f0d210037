using System;
using System.IO;
using System.Net;

namespace arellosurvey
{
    class Program
    {
        static void Main(string[] args)
        {
            var site = args.Length > 0 ? args[0] : "https://www.arello.com";
            int id = 1520000000;
            int misses = 0;
            while (id > 0)
            {
                id -= 1000;
                var url = site + "/consumer/search-detail.cfm?id=" + id;
                var req = (HttpWebRequest)WebRequest.Create(url);
                req.Referer = site;
                WebResponse res;
                try
                {
                    res = req.GetResponse();
                }
                catch (WebException)
                {
                    Console.WriteLine("err: " + id);
                    continue;
                }
                var stream = res.GetResponseStream();
                var reader = new StreamReader(stream);
                var c = new char[256];
                var r = reader.Read(c, 0, 256);
                string allText = "";
                while (r > 0)
                {
                    var chunk = new string(c, 0, r);
                    allText += chunk;
                    r = reader.Read(c, 0, 256);
                }
                if (allText.Contains("Contact Information"))
                {
                    Console.WriteLine(id);
                    File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "ag_" + id + ".htm", allText);
                }
                else
                {
                    Console.WriteLine("err: " + id);
                    if (misses != -1)
                    {
                        misses++;
                    }
                }
                reader.Close();
                stream.Close();
                res.Close();
            }
        }
    }
}
