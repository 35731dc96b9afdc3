/*
 * ICommand types that wrap delegates. RelayCommand turns each of its three constructor arguments
 * into one Action<object>, and RelayCommand<T> casts the parameter to T. DelegateCommand,
 * DelegateCommand<T> and ViewModelCommand only forward their delegate to these bases, while
 * SimpleCommand takes its delegate through a settable property. Every CanExecute here returns
 * true, so bound controls stay enabled.
 */
using System;
using System.Windows.Input;

namespace ElraDor.Helper
{
    /// <summary>
    /// 命令：执行构造时给定的委托，参数为命令参数
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action<object> _execute;

        public RelayCommand(Action execute)
        {
            // The command parameter is discarded for a parameterless action.
            _execute = p => execute();
        }

        public RelayCommand(Action<object> execute)
        {
            _execute = execute;
        }

        /// <summary>
        /// 带一个参数的任意委托，如 Action&lt;Window&gt;
        /// </summary>
        public RelayCommand(Delegate execute)
        {
            // DynamicInvoke binds by reflection: the delegate must take exactly one parameter that
            // accepts the passed object, and exceptions it throws arrive wrapped in
            // TargetInvocationException.
            _execute = p => execute.DynamicInvoke(p);
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }

    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> _execute;

        public RelayCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            // A parameter of the wrong type throws InvalidCastException; a null parameter throws
            // NullReferenceException when T is a non-nullable value type.
            _execute((T)parameter);
        }
    }

    public class DelegateCommand : RelayCommand
    {
        public DelegateCommand(Action execute) : base(execute)
        {
        }
    }

    public class DelegateCommand<T> : RelayCommand<T>
    {
        public DelegateCommand(Action<T> execute) : base(execute)
        {
        }
    }

    public class ViewModelCommand : RelayCommand
    {
        public ViewModelCommand(Action<object> execute) : base(execute)
        {
        }
    }

    /// <summary>
    /// 以对象初始化器赋 ExecuteDelegate 的命令
    /// </summary>
    public class SimpleCommand : ICommand
    {
        public Action<object> ExecuteDelegate { get; set; }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            // With no ExecuteDelegate assigned, executing does nothing.
            ExecuteDelegate?.Invoke(parameter);
        }
    }
}
