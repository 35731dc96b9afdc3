using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using ElraDor.Helper;
using ElraDor.Interactivity;
using Xunit;

namespace Enterprise.Tests.ElraDor
{
    public class HelperTests
    {
        private class Model : ObservableObject
        {
            private string _name;

            public string Name
            {
                get { return _name; }
                set { RaisePropertyChanged(MethodBase.GetCurrentMethod()); }
            }

            public bool SetName(string value)
            {
                return Set(() => Name, ref _name, value);
            }
        }

        [Fact]
        public void Notify_forms_name_the_property_and_set_skips_equal_values()
        {
            var model = new Model();
            var names = new List<string>();
            model.PropertyChanged += (s, e) => names.Add(e.PropertyName);

            model.Name = "a";
            Assert.True(model.SetName("b"));
            Assert.False(model.SetName("b"));
            model.RaisePropertyChanged(() => model.Name);

            Assert.Equal(new[] { "Name", "Name", "Name" }, names);
        }

        [Fact]
        public void Commands_pass_the_command_parameter()
        {
            var got = new List<object>();

            new RelayCommand(p => got.Add(p)).Execute(1);
            new RelayCommand(new Action<string>(s => got.Add(s))).Execute("two");
            new RelayCommand<int>(i => got.Add(i)).Execute(3);
            new SimpleCommand { ExecuteDelegate = p => got.Add(p) }.Execute(4);

            Assert.Equal(new object[] { 1, "two", 3, 4 }, got);
        }

        private class RecordingContext : SynchronizationContext
        {
            public int Sends;

            public override void Send(SendOrPostCallback d, object state)
            {
                Sends++;
                d(state);
            }
        }

        [Fact]
        public void AsyncObservableCollection_raises_changes_from_other_threads_on_its_creating_context()
        {
            var context = new RecordingContext();
            var runnerContext = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                var items = new AsyncObservableCollection<int>();
                int changes = 0;
                items.CollectionChanged += (s, e) => changes++;

                var worker = new Thread(() =>
                {
                    SynchronizationContext.SetSynchronizationContext(null);
                    items.Add(1);
                });
                worker.Start();
                worker.Join();

                Assert.Equal(1, changes);
                Assert.True(context.Sends >= 1);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(runnerContext);
            }
        }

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

            Assert.Same(first, got[0].EventArgs);
            Assert.Same(second, got[1].EventArgs);
            Assert.Equal("x", got[2].Parameter);
            Assert.Null(got[2].EventArgs);
        }
    }
}
