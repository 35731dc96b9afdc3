/*
 * Checks that ExInvokeCommandAction hands its command one ExCommandParameter per invocation. An
 * EventArgs argument goes into EventArgs; any other value goes into Parameter and leaves EventArgs
 * null.
 */
using System;
using System.Collections.Generic;
using ElraDor.Helper;
using ElraDor.Interactivity;
using Xunit;

namespace Enterprise.Tests.ElraDor
{
    public class HelperTests
    {
        /// <summary>
        /// Gives the test a public way to call Invoke without any WPF trigger.
        /// </summary>
        private class Trigger : ExInvokeCommandAction
        {
            public void Fire(object parameter)
            {
                Invoke(parameter);
            }
        }

        [Fact]
        public void ExInvokeCommandAction_passes_each_events_own_args()
        {
            var got = new List<ExCommandParameter>();
            var action = new Trigger { Command = new RelayCommand<ExCommandParameter>(p => got.Add(p)) };
            EventArgs first = new EventArgs(), second = new EventArgs();

            action.Fire(first);
            action.Fire(second);
            action.Fire("x");

            // Assert.Same shows that each call carries its own args object, not a copied or reused
            // one.
            Assert.Same(first, got[0].EventArgs);
            Assert.Same(second, got[1].EventArgs);
            Assert.Equal("x", got[2].Parameter);
            Assert.Null(got[2].EventArgs);
        }
    }
}
