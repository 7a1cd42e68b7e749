/*
 * Integration tests that run the site as a separate process and drive its pages over HTTP the way
 * a browser would. Site is an xUnit class fixture: its constructor launches the start script with
 * PORT set and polls the root page until it answers, and Dispose stops it once the PageTests tests
 * are done. Browser keeps the last HTML it received. Post sends that page's hidden fields back
 * along with the given fields and replaces the HTML with the reply, so chained posts carry page
 * state forward.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace PV179_Demo.Tests {
    
    /// <summary>
    /// Starts the site with ./start on a port of its own and stops it after the tests.
    /// </summary>
    public class Site : IDisposable {
        public const int Port = 18080;
        public static readonly HttpClient Http = new HttpClient();
        private readonly Process start;
        
        public Site() {
            // Four directories above the test build output is taken as the folder that holds the
            // start script, which also becomes its working directory.
            var root = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../.."));
            var info = new ProcessStartInfo(Path.Combine(root, "start")) { WorkingDirectory = root };
            info.Environment["PORT"] = Port.ToString();
            start = Process.Start(info);
            // Polls once a second, up to 120 times (about two minutes). A non-success status is
            // also retried.
            for (var tries = 0; tries < 120; tries++) {
                try {
                    // Result wraps connection failures in AggregateException, so a refused
                    // connection while the site is still starting counts as not ready yet.
                    if (Http.GetAsync($"http://127.0.0.1:{Port}/").Result.IsSuccessStatusCode) return;
                } catch (AggregateException) { }
                Thread.Sleep(1000);
            }
            throw new TimeoutException("the site did not answer");
        }
        
        public void Dispose() {
            // Waits for the kill command first, then for the start process itself to exit.
            Process.Start("kill", start.Id.ToString()).WaitForExit();
            start.WaitForExit();
        }
    }
    
    /// <summary>
    /// A page as a browser holds it: each post sends back the hidden fields of the last response.
    /// </summary>
    public class Browser {
        private readonly string url;
        /// <summary>
        /// Replaced by every Post, so it always holds the latest response.
        /// </summary>
        public string Html;
        
        public Browser(string page) {
            url = $"http://127.0.0.1:{Site.Port}/{page}";
            Html = Site.Http.GetStringAsync(url).Result;
        }
        
        public Browser Post(params string[] fields) {
            var form = new List<KeyValuePair<string, string>>();
            // Only matches hidden inputs whose attributes are written in the order type, name, id,
            // value. Values are HTML-decoded because form encoding re-encodes them; for example,
            // "&amp;" is sent as "&".
            foreach (Match hidden in Regex.Matches(Html, "type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form.Add(new(hidden.Groups[1].Value, WebUtility.HtmlDecode(hidden.Groups[2].Value)));
            // The fields are alternating name and value pairs, so an even count is required. They
            // are added after the hidden fields.
            for (var i = 0; i < fields.Length; i += 2)
                form.Add(new(fields[i], fields[i + 1]));
            var response = Site.Http.PostAsync(url, new FormUrlEncodedContent(form)).Result;
            Html = response.Content.ReadAsStringAsync().Result;
            // The response body is the failure message, so a failing post shows the server's error
            // page.
            Assert.True(response.IsSuccessStatusCode, Html);
            return this;
        }
    }
    
    public class PageTests : IClassFixture<Site> {
        
        [Fact]
        public void DefaultShowsTypedTextInCapitalsEncoded() {
            var page = new Browser("Default.aspx").Post("txtText", "hello & world");
            Assert.Contains("<p>HELLO &amp; WORLD</p>", page.Html);
        }
        
        [Fact]
        public void PageLifeCycleDemoLogsTextAtEachStage() {
            var page = new Browser("PageLifeCycleDemo.aspx");
            Assert.EndsWith("PreInit: Markup text</br>Init: Markup text</br>Load: Markup text</br>PreRender: Markup text</br>", page.Html);
            
            page.Post("txtText", "typed");
            Assert.EndsWith("Load: typed</br>PreRender: typed</br>", page.Html);
            
            // The expected log shows the button post leaving Load with the posted text, with the
            // text changed to "Changed!" by PreRender.
            page.Post("txtText", "Tom & Jerry", "btnPostback", "Postback");
            Assert.EndsWith("PreInit: Markup text</br>Init: Markup text</br>Load: Tom &amp; Jerry</br>PreRender: Changed!</br>", page.Html);
            Assert.Contains("value=\"Changed!\" name=\"txtText\"", page.Html);
        }
        
        [Fact]
        public void ViewStateDemoKeepsLabelOneOnly() {
            var page = new Browser("ViewStateDemo.aspx");
            Assert.Contains("value=\"Default value\" name=\"txtText1\"", page.Html);
            
            page.Post("txtText1", "typed", "txtText2", "", "btnSetText1", "Set text #1");
            Assert.Contains("<span id=\"lblText1\">Yay! It works! #1</span>", page.Html);
            
            page.Post("txtText1", "typed", "txtText2", "", "btnSetText2", "Set text #2");
            Assert.Contains("<span id=\"lblText1\">Yay! It works! #1</span>", page.Html);
            Assert.Contains("<span id=\"lblText2\">Yay! It works! #2</span>", page.Html);
            
            // The labels are not re-set here, so label one keeps its text while label two comes
            // back empty, as the test name says.
            page.Post("txtText1", "typed", "txtText2", "", "btnPrintText", "Print text");
            Assert.Contains("<span id=\"lblText1\">Yay! It works! #1</span>", page.Html);
            Assert.Contains("<span id=\"lblText2\"></span>", page.Html);
            Assert.Contains("value=\"typed\" name=\"txtText2\"", page.Html);
        }
    }
}
