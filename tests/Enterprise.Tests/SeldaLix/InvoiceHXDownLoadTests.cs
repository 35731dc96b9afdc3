/*
 * Checks that DoWithTimeout reports false when the Do delegate ends before the timeout, and true
 * when Do times out or throws.
 */
using System;
using System.Threading;
using SeldaLix;
using Xunit;

namespace Enterprise.Tests.SeldaLix
{
    public class InvoiceHXDownLoadTests
    {
        [Fact]
        public void DoWithTimeout_is_false_when_Do_ends_in_time_and_true_on_time_out_or_throw()
        {
            var hx = new InvoiceHXDownLoad();
            // With Do left unset, the call still returns false.
            Assert.False(hx.DoWithTimeout(TimeSpan.FromSeconds(1), "r"));

            hx.Do = res => { Thread.Sleep(50); return 1; };
            Assert.False(hx.DoWithTimeout(TimeSpan.FromSeconds(5), "r"));

            hx.Do = res => { Thread.Sleep(2000); return 1; };
            Assert.True(hx.DoWithTimeout(TimeSpan.FromMilliseconds(20), "r"));

            // The late end of a call that timed out does not end the next call's wait.
            hx.Do = res => { Thread.Sleep(res == "slow" ? 3000 : 300); return 1; };
            Assert.True(hx.DoWithTimeout(TimeSpan.FromMilliseconds(20), "r"));
            Assert.True(hx.DoWithTimeout(TimeSpan.FromSeconds(1), "slow"));

            hx.Do = res => { throw new InvalidOperationException(res); };
            // An exception thrown by Do is reported as true, like a timeout.
            Assert.True(hx.DoWithTimeout(TimeSpan.FromSeconds(5), "r"));
        }
    }
}
