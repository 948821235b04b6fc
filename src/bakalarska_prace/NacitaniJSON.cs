/*
 * Downloads text from a URL, optionally with HTTP Basic credentials, and flattens a JSON object or
 * array of objects into one string of name:value pairs. The two methods share no state, and the
 * downloaded text can be passed to the flattener.
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Net;
using System.Text;

namespace bakalarska_prace {

    public static class NacitaniJSON {

        public static string Nacti(string adresa, string uziv_jmeno, string heslo) {
            var request = WebRequest.Create(adresa);
            // Credentials are sent only when both the name and the password are non-empty;
            // otherwise the request has no Authorization header.
            if (uziv_jmeno.Length > 0 && heslo.Length > 0) {
                string userNameAndPassword = uziv_jmeno + ":" + heslo;
                request.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.ASCII.GetBytes(userNameAndPassword));
            }

            using (var response = request.GetResponse())
            using (var dataStream = response.GetResponseStream())
            using (var streamReader = new StreamReader(dataStream, Encoding.UTF8))
                return streamReader.ReadToEnd();
        }

        public static string vratNaparsovanyJson(String jsonN) {
            String vysledek = "";
            string jsonPole = jsonN;
            // A lone object such as {"a":1} is wrapped into [{"a":1}] so that JArray.Parse accepts
            // it.
            if (jsonN[0] != '[')
                jsonPole = "[" + jsonPole + "]";
            JArray json = JArray.Parse(jsonPole);
            foreach (var item in json.Children<JObject>()) {
                foreach (var prop in item.Properties()) {
                    string name = prop.Name;
                    string val = prop.Value.ToString();
                    // Pairs are appended with no separator, so {"a":1,"b":2} yields "a:1b:2".
                    vysledek = vysledek + name + ":" + val;
                }
            }
            return vysledek;
        }

    }
}
