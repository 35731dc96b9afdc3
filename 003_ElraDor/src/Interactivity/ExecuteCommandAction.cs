/*
 * Lets an event trigger run a bound ICommand. When fired, Invoke passes either the
 * CommandParameter set on the action or, if none is set, an ExCommandParameter built from the
 * associated element and the trigger's argument.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace ElraDor.Interactivity
{
    public class ExInvokeCommandAction : TriggerAction<DependencyObject>
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(ExInvokeCommandAction), null);

        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(ExInvokeCommandAction), null);

        private string commandName;

        public string CommandName
        {
            get
            {
                base.ReadPreamble();
                return this.commandName;
            }
        }

        public ICommand Command
        {
            set
            {
                base.SetValue(CommandProperty, value);
            }
        }

        public object CommandParameter
        {
            get
            {
                return GetValue(CommandParameterProperty);
            }
            set
            {
                SetValue(CommandParameterProperty, value);
            }
        }

        protected override void Invoke(object parameter)
        {  
             // In the built wrapper, an EventArgs argument goes to EventArgs with Parameter null,
             // and any other argument goes to Parameter with EventArgs null.
             object commandParameter = this.CommandParameter;
             if (commandParameter == null ) //检查用户是否有指定Command的CommandParameter
            {
                //如果用户未指定则每次以本次事件创建自已的CommandParameter
                commandParameter = new ExCommandParameter { Sender = base.AssociatedObject, EventArgs = ((parameter as System.EventArgs)!=null)?(parameter as System.EventArgs):null,Parameter= ((parameter as System.EventArgs) != null)?null:parameter ,};
            }

            // Read straight from the dependency property, since the Command wrapper only has a
            // setter.
            ICommand command = GetValue(CommandProperty) as ICommand;

            // With no command bound, the event is ignored.
            if (command != null)
            {
                command.Execute(commandParameter);
                return;
            }
        }
    }


    /// <summary>
    /// Default command argument: the element the action is attached to, plus either the event args
    /// or the other trigger argument.
    /// </summary>
    public class ExCommandParameter
    {
        public DependencyObject Sender { get; set; }
        public EventArgs EventArgs { get; set; }
        public object Parameter { get; set; }
    }
}
