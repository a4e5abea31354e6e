/*
 * Exercises the test doubles through the BaseWWW view: body-only and full canned responses, the
 * body-or-error rule, and the computed wait deadline.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Xunit;

namespace UnityEngine.Cloud.Analytics {

    public class AnalyticsTests {

        [Fact]
        public void CannedResponseReadsBackThroughBaseWWW() {
            TestWWW testWWW = new TestWWW();
            // With only a body given, the error stays null and the status line is 200 OK.
            testWWW.setResponse("{\"a\":1}");
            BaseWWW www = testWWW;
            Assert.Equal(Encoding.UTF8.GetBytes("{\"a\":1}"), www.bytes);
            Assert.Null(www.error);
            Assert.Equal("HTTP/1.0 200 OK", www.responseHeaders["STATUS"]);
            Assert.Same(testWWW, www.WWW);
            www.Dispose();
        }

        [Fact]
        public void FullResponseGivesErrorAndHeadersAndRefusesBytesWithError() {
            TestWWW testWWW = new TestWWW();
            // The given headers keep their entries and gain a STATUS line built from the code and
            // reason.
            testWWW.setResponse(404, "Not Found", (byte[])null, "missing", new Dictionary<string, string> { { "Age", "3" } });
            BaseWWW www = testWWW;
            Assert.Equal("missing", www.error);
            Assert.Null(www.bytes);
            Assert.Equal("3", www.responseHeaders["Age"]);
            Assert.Equal("HTTP/1.0 404 Not Found", www.responseHeaders["STATUS"]);
            // Supplying both a body and an error throws, with this exact message.
            ApplicationException e = Assert.Throws<ApplicationException>(() => new TestWWW().setResponse(500, "Internal Server Error", new byte[] { 1, 2 }, "boom", null));
            Assert.Equal("Only set one of bytes or error", e.Message);
        }

        [Fact]
        public void WaitUntilIsTimeoutSecondsAfterNow() {
            // Two clock readings bracket the constructor, so the deadline must lie between them
            // plus five seconds, however long the call takes.
            DateTime before = DateTime.UtcNow;
            TestWaitForSeconds wait = new TestWaitForSeconds(5);
            DateTime after = DateTime.UtcNow;
            Assert.InRange(wait.m_WaitUntil, before.AddSeconds(5), after.AddSeconds(5));
        }
    }
}
