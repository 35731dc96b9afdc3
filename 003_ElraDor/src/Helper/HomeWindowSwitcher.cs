/*
 * A registry of Action<object> callbacks keyed by name: pages register one under a string with
 * Add, and Execute runs the action stored for a key with the given argument.
 */
using System;
using System.Collections.Generic;

namespace ElraDor.Helper
{
    /// <summary>
    /// 主窗口切换器（ObservableObject.WindowSwitcher）：页面按名登记动作，主窗口按名调用
    /// </summary>
    public class HomeWindowSwitcher
    {
        private readonly Dictionary<string, Action<object>> _actions = new Dictionary<string, Action<object>>();

        /// <summary>
        /// 登记动作，同名的覆盖
        /// </summary>
        public void Add(string key, Action<object> action)
        {
            // Indexer assignment replaces an earlier action for the same key instead of throwing.
            _actions[key] = action;
        }

        /// <summary>
        /// 调用登记的动作，未登记的不做事
        /// </summary>
        public void Execute(string key, object parameter)
        {
            Action<object> action;
            // Keys match case-sensitively; an unknown key is silently ignored.
            if (_actions.TryGetValue(key, out action))
            {
                action(parameter);
            }
        }
    }
}
