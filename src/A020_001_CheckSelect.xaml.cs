/*
 * Window whose check button closes it with DialogResult true and whose cancel button closes it
 * with false; selectMode continues only on true.
 */
using System.Windows;

namespace CINET_KGCK
{
    /// <summary>
    /// モード選択画面
    /// </summary>
    public partial class A020_001_CheckSelect : Window
    {
        public A020_001_CheckSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// [チェック] クリック
        /// </summary>
        private void Check_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        /// <summary>
        /// [取消] クリック
        /// </summary>
        private void Cansel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
