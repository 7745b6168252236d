// A small browser-like client: GETs pages keeping the session cookie, follows redirects, and posts a
// page's form back as a browser does for a button click or an auto-postback.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace PageTests
{
    public class Browser
    {
        readonly string baseUrl;
        readonly CookieContainer cookies = new CookieContainer();

        public Browser(string baseUrl) { this.baseUrl = baseUrl; }

        public Page Get(string url) { return Send("GET", new Uri(new Uri(baseUrl), url), null); }

        // Clicks a submit button (or ImageButton) found by its server ID.
        public Page Click(Page page, string buttonId, params string[] overrides)
        {
            string name = page.Name(buttonId);
            bool image = page.Attr(buttonId, "type") == "image";
            var extra = image ? new[] { name + ".x", "1", name + ".y", "1" } : new[] { name, page.Value(buttonId) };
            return Post(page, null, extra.Concat(overrides).ToArray());
        }

        // An auto-postback of a control: __EVENTTARGET is its UniqueID (a full UniqueID may be given,
        // e.g. "ctl00$MainContent$rbl_rollnoNew$1" for one radio of a list).
        public Page PostBack(Page page, string controlId, params string[] overrides)
        {
            return Post(page, controlId.Contains("$") ? controlId : page.Name(controlId), overrides);
        }

        // Posts the form with its current values; overrides are pairs of (server ID or field name,
        // value), a null value drops the field (an unchecked box).
        public Page Post(Page page, string eventTarget, params string[] overrides)
        {
            var fields = page.Form();
            Set(fields, "__EVENTTARGET", eventTarget ?? "");
            Set(fields, "__EVENTARGUMENT", "");
            for (int i = 0; i < overrides.Length; i += 2)
            {
                string key = overrides[i];
                string name = fields.Any(f => f.Key == key) || key.Contains("$") || key.EndsWith(".x") || key.EndsWith(".y") ? key : page.Name(key) ?? key;
                Set(fields, name, overrides[i + 1]);
            }
            string body = string.Join("&", fields.Select(f => WebUtility.UrlEncode(f.Key) + "=" + WebUtility.UrlEncode(f.Value)));
            return Send("POST", new Uri(new Uri(page.Url), page.FormAction()), body);
        }

        static void Set(List<KeyValuePair<string, string>> fields, string name, string value)
        {
            int at = fields.FindIndex(f => f.Key == name);
            if (at >= 0) fields.RemoveAt(at);
            if (value != null) fields.Insert(at < 0 ? fields.Count : at, new KeyValuePair<string, string>(name, value));
        }

        // Calls a page method (JSON in and out) as the page's script does; returns the response body.
        public string Call(string method, string json) { return Send("POST", new Uri(new Uri(baseUrl), "/FinanceMod/NewChallanReceiptOther.aspx/" + method), json, "application/json; charset=utf-8").Html; }

        Page Send(string method, Uri url, string body, string type = "application/x-www-form-urlencoded")
        {
            for (int hop = 0; ; hop++)
            {
                var req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = method;
                req.CookieContainer = cookies;
                req.AllowAutoRedirect = false;
                req.Timeout = req.ReadWriteTimeout = 300000;
                if (body != null)
                {
                    byte[] data = Encoding.UTF8.GetBytes(body);
                    req.ContentType = type;
                    using (var s = req.GetRequestStream()) s.Write(data, 0, data.Length);
                }
                HttpWebResponse res;
                try { res = (HttpWebResponse)req.GetResponse(); }
                catch (WebException e) when (e.Response != null) { res = (HttpWebResponse)e.Response; }
                using (res)
                {
                    string html = new StreamReader(res.GetResponseStream(), Encoding.UTF8).ReadToEnd();
                    int status = (int)res.StatusCode;
                    if (status >= 300 && status < 400 && hop < 10)
                    {
                        url = new Uri(url, res.Headers["Location"]);
                        method = "GET";
                        body = null;
                        continue;
                    }
                    return new Page(url.ToString(), status, html);
                }
            }
        }
    }

    // A page as received, with the lookups a test needs. Controls are found by their server ID
    // (the end of their client ID / name); the least nested one wins.
    public class Page
    {
        public readonly string Url, Html;
        public readonly int Status;
        static readonly Regex Tag = new Regex(@"<(/?)([a-zA-Z][a-zA-Z0-9]*)((?:[^>""']|""[^""]*""|'[^']*')*)>", RegexOptions.Compiled);
        static readonly Regex AttrRx = new Regex(@"([^\s=""'/]+)(?:\s*=\s*(?:""([^""]*)""|'([^']*)'|([^\s>""']+)))?", RegexOptions.Compiled);

        public Page(string url, int status, string html) { Url = url; Status = status; Html = html; }

        static Dictionary<string, string> Attrs(string s)
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (Match m in AttrRx.Matches(s))
                d[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value);
            return d;
        }

        IEnumerable<Match> Tags(string html = null) { return Tag.Matches(html ?? Html).Cast<Match>(); }

        static string Get(Dictionary<string, string> a, string key) { string v; return a.TryGetValue(key, out v) ? v : null; }

        static bool Ends(string value, string id, char sep) { return value != null && (value == id || value.EndsWith(sep + id)); }

        // The start tag of the element whose client ID ends with the server ID.
        Match Find(string id)
        {
            return Tags().Where(m => m.Groups[1].Value == "" && Ends(Get(Attrs(m.Groups[3].Value), "id"), id, '_'))
                .OrderBy(m => Get(Attrs(m.Groups[3].Value), "id").Length).FirstOrDefault();
        }

        public bool Has(string id) { return Find(id) != null; }

        public string Attr(string id, string attr) { var m = Find(id); return m == null ? null : Get(Attrs(m.Groups[3].Value), attr); }

        // The form field name (UniqueID) of a control.
        public string Name(string id)
        {
            return Tags().Select(m => Get(Attrs(m.Groups[3].Value), "name")).Where(n => Ends(n, id, '$'))
                .OrderBy(n => n.Length).FirstOrDefault() ?? Attr(id, "name");
        }

        // The element's inner HTML.
        string Inner(Match start)
        {
            string name = start.Groups[2].Value.ToLowerInvariant();
            int depth = 0;
            foreach (Match m in Tag.Matches(Html, start.Index))
            {
                if (m.Groups[2].Value.ToLowerInvariant() != name) continue;
                depth += m.Groups[1].Value == "/" ? -1 : 1;
                if (depth == 0) return Html.Substring(start.Index + start.Length, m.Index - start.Index - start.Length);
            }
            return Html.Substring(start.Index + start.Length);
        }

        static string Plain(string html)
        {
            return Regex.Replace(WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", " ")), @"\s+", " ").Trim();
        }

        // The text shown by an element (label, span, cell, div...).
        public string Text(string id) { var m = Find(id); return m == null ? null : Plain(Inner(m)); }

        // The current value: a text box's value, a select's chosen option value, a textarea's text.
        public string Value(string id)
        {
            var m = Find(id);
            if (m == null) return null;
            string tag = m.Groups[2].Value.ToLowerInvariant();
            if (tag == "select") { var o = Options(m).FirstOrDefault(x => x.Item3) ?? Options(m).FirstOrDefault(); return o == null ? null : o.Item2; }
            if (tag == "textarea") return WebUtility.HtmlDecode(Inner(m));
            return Get(Attrs(m.Groups[3].Value), "value") ?? "";
        }

        public bool Checked(string id) { var m = Find(id); return m != null && Attrs(m.Groups[3].Value).ContainsKey("checked"); }

        // (text, value, selected) of a select's options.
        List<Tuple<string, string, bool>> Options(Match select)
        {
            var list = new List<Tuple<string, string, bool>>();
            foreach (Match o in Regex.Matches(Inner(select), @"<option([^>]*)>(.*?)</option>", RegexOptions.Singleline))
            {
                var a = Attrs(o.Groups[1].Value);
                string text = Plain(o.Groups[2].Value);
                list.Add(Tuple.Create(text, Get(a, "value") ?? text, a.ContainsKey("selected")));
            }
            return list;
        }

        // The item texts of a select, CheckBoxList or RadioButtonList (items of a list are the inputs
        // with the ids LIST_0, LIST_1, ...).
        public List<string> Items(string id, bool onlyChecked = false)
        {
            var m = Find(id);
            if (m == null) return new List<string>();
            if (m.Groups[2].Value.ToLowerInvariant() == "select")
            {
                var options = Options(m);
                if (onlyChecked) options = options.Where(o => o.Item3).DefaultIfEmpty(options.FirstOrDefault()).Where(o => o != null).ToList();
                return options.Select(o => o.Item1).ToList();
            }
            string list = Get(Attrs(m.Groups[3].Value), "id");
            var items = new List<string>();
            foreach (Match t in Tags())
            {
                var a = Attrs(t.Groups[3].Value);
                string itemId = Get(a, "id");
                if (t.Groups[2].Value.ToLowerInvariant() != "input" || itemId == null || !Regex.IsMatch(itemId, "^" + Regex.Escape(list) + @"_\d+$")) continue;
                if (onlyChecked && !a.ContainsKey("checked")) continue;
                var label = Regex.Match(Html, "<label for=\"" + Regex.Escape(itemId) + "\">(.*?)</label>", RegexOptions.Singleline);
                items.Add(Plain(label.Groups[1].Value));
            }
            return items;
        }

        // The naming container (ctl02, ctl03, ...) of the grid row whose control labelId shows text.
        public string GridRow(string labelId, string text)
        {
            return Enumerable.Range(2, 20).Select(i => "ctl" + i.ToString("00")).First(r => Text(r + "_" + labelId) == text);
        }

        // The chosen item text(s) of a select or list.
        public string Selected(string id) { return string.Join(",", Items(id, true)); }

        // The cell texts of a table's rows (not of tables nested in its cells).
        public List<string[]> Rows(string id)
        {
            var m = Find(id);
            if (m == null) return new List<string[]>();
            return Top(Inner(m), "tr").Select(r => Top(r, "td|th").Select(Plain).ToArray()).ToList();
        }

        IEnumerable<string> Top(string html, string names)
        {
            var page = new Page(Url, Status, html);
            int depth = 0;
            foreach (Match t in Tag.Matches(html))
            {
                string name = t.Groups[2].Value.ToLowerInvariant();
                bool close = t.Groups[1].Value == "/";
                if (depth == 0 && !close && Regex.IsMatch(name, "^(" + names + ")$")) yield return page.Inner(t);
                if (name == "table") depth += close ? -1 : 1;
            }
        }

        public string FormAction()
        {
            var form = Tags().First(m => m.Groups[2].Value.ToLowerInvariant() == "form");
            return Get(Attrs(form.Groups[3].Value), "action") ?? Url;
        }

        // The fields a browser would post: enabled, named inputs (checked boxes and radios only, no
        // buttons), selects with their chosen options, textareas.
        public List<KeyValuePair<string, string>> Form()
        {
            var fields = new List<KeyValuePair<string, string>>();
            foreach (Match m in Tags())
            {
                if (m.Groups[1].Value == "/") continue;
                var a = Attrs(m.Groups[3].Value);
                string tag = m.Groups[2].Value.ToLowerInvariant(), name = Get(a, "name");
                if (name == null || a.ContainsKey("disabled")) continue;
                if (tag == "input")
                {
                    string type = (Get(a, "type") ?? "text").ToLowerInvariant();
                    if (type == "submit" || type == "image" || type == "button" || type == "reset" || type == "file") continue;
                    if ((type == "checkbox" || type == "radio") && !a.ContainsKey("checked")) continue;
                    fields.Add(new KeyValuePair<string, string>(name, Get(a, "value") ?? (type == "checkbox" || type == "radio" ? "on" : "")));
                }
                else if (tag == "select")
                {
                    var options = Options(m);
                    var chosen = options.Where(o => o.Item3).ToList();
                    if (chosen.Count == 0 && !a.ContainsKey("multiple")) chosen = options.Take(1).ToList();
                    fields.AddRange(chosen.Select(o => new KeyValuePair<string, string>(name, o.Item2)));
                }
                else if (tag == "textarea")
                    fields.Add(new KeyValuePair<string, string>(name, WebUtility.HtmlDecode(Inner(m))));
            }
            return fields;
        }
    }
}
