/*
 * At start, fetches a fixed web page and, if its beginning contains a fixed marker, activates
 * aktifin after 30 seconds. GetHtmlFromUri returns an empty string for a status outside 200–298 or
 * for an exception during the request, and then nothing is activated.
 */
using UnityEngine;
using System.Collections;

using System;
using System.IO;
using System.Net;
public class buttonrecover : MonoBehaviour
{
    public GameObject aktifin;
    public string alamat = "http://google.com";
	void Start ()
	{
        // The request blocks, so Start does not return until it completes or fails.
        string htmlCode = GetHtmlFromUri(alamat);
        if (htmlCode.Contains("schema.org/WebPage"))
        {

            StartCoroutine("aktifinA");
        }
    }
        IEnumerator aktifinA()
        {
            yield return new WaitForSeconds(30);
            aktifin.SetActive(true);
            StopCoroutine("aktifinA");
        }


    public string GetHtmlFromUri(string resource)
    {

        string html = string.Empty;
        HttpWebRequest req = (HttpWebRequest)WebRequest.Create(resource);
        try
        {

            using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
            {
                bool isSuccess = (int)resp.StatusCode < 299 && (int)resp.StatusCode >= 200;
                if (isSuccess)
                {
                    using (StreamReader reader = new StreamReader(resp.GetResponseStream()))
                    {
                        // Reads a single 80-character block; slots left unfilled stay '\0' and are
                        // still appended, so a successful result is always 80 characters long.
                        char[] cs = new char[80];
                        reader.Read(cs, 0, cs.Length);

                        foreach (char ch in cs)
                        {
                            html += ch;

                        }
                    }
                }
            }

        }
        catch
        {
            return string.Empty;
        }
        return html;
    }

}
