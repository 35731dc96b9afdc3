/*
 * Sets up the overdue-declaration page as the main window's first page. A data template maps its
 * view model to CustomsDeclarationOverdue, the page becomes Screen, and an action that writes the
 * overdue count to OverdueRemind is registered under UpdateOverdueBgdRemind. f_Refresh runs last.
 */
using System;
using System.Windows;
using TelriRix.ViewModel;

namespace TelriRix
{
    public partial class HomeWindow
    {
        /// <summary>
        /// 首页为报关单逾期页面（以 CustomsDeclarationOverdue 显示）：经页面登记的 UpdateOverdueBgdRemind
        /// 交给它更新逾期提醒的动作，然后查询
        /// </summary>
        partial void ShowFirstPage()
        {
            Resources[new DataTemplateKey(typeof(CustomsDeclarationOverdueViewModel))] = new DataTemplate(typeof(CustomsDeclarationOverdueViewModel))
            {
                VisualTree = new FrameworkElementFactory(typeof(CustomsDeclarationOverdue))
            };
            CustomsDeclarationOverdueViewModel page = new CustomsDeclarationOverdueViewModel();
            Screen = page;
            // BeginInvoke queues the text update on the UI thread, so the registered action can
            // run from any thread.
            Switcher.Execute("UpdateOverdueBgdRemind", new Action(() => Dispatcher.BeginInvoke(new Action(() =>
            {
                OverdueRemind.Text = "报关单逾期提醒: " + page.rowsSum + "条";
            }))));
            page.f_Refresh();
        }
    }
}
