/*
 * Prints the status and body of a canned response built from the first argument, then waits out
 * the second argument's count of seconds.
 */
#:project ../src/Analytics.csproj
using System;
using System.Text;
using System.Threading;
using UnityEngine.Cloud.Analytics;

TestWWW testWWW = new TestWWW();
testWWW.setResponse(args[0]);
BaseWWW www = testWWW;
Console.WriteLine(www.responseHeaders["STATUS"]);
Console.WriteLine(Encoding.UTF8.GetString(www.bytes));

TestWaitForSeconds wait = new TestWaitForSeconds(long.Parse(args[1]));
// Polls every 10 ms, so the loop can run slightly past the deadline.
while (EpochTime.UtcNow < wait.m_WaitUntil) {
    Thread.Sleep(10);
}
Console.WriteLine(wait.m_WaitUntil);
