// Stand-in for System.Windows.Interactivity (Blend SDK, not served here): compile-level only, called members only.
// No Interaction/EventTrigger: no XAML uses them. Attach/Detach are the only way in; nothing here calls Invoke.
namespace System.Windows.Interactivity
{
    /// <summary>Base of AutoShiftBehaviors and ClearTextBoxBehavior.</summary>
    public abstract class Behavior<T> : Freezable where T : DependencyObject
    {
        protected T AssociatedObject { get; private set; }

        public void Attach(DependencyObject associatedObject)
        {
            AssociatedObject = (T)associatedObject;
            OnAttached();
        }

        public void Detach()
        {
            OnDetaching();
            AssociatedObject = null;
        }

        protected virtual void OnAttached() { }

        protected virtual void OnDetaching() { }

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }

    /// <summary>Base of ElraDor's ExInvokeCommandAction (which calls Freezable.ReadPreamble).</summary>
    public abstract class TriggerAction<T> : Freezable where T : DependencyObject
    {
        protected T AssociatedObject { get; private set; }

        public void Attach(DependencyObject associatedObject)
        {
            AssociatedObject = (T)associatedObject;
        }

        public void Detach()
        {
            AssociatedObject = null;
        }

        protected abstract void Invoke(object parameter);

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }
}
