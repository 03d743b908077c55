using System.Collections.Generic;
using System.Windows;

namespace RadminM
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The accounts; Edit_Account edits one of them by its index.
        /// </summary>
        public static List<Users> us = new List<Users>();

        /// <summary>
        /// The account that Edit_Account stages on add, or null when there is none to add.
        /// </summary>
        public static Users tranzit = null;

        public MainWindow()
        {
            InitializeComponent();
            list1.ItemsSource = us;
        }

        /// <summary>
        /// Adds the account staged in tranzit; tranzit is cleared first, so a refused or cancelled
        /// dialog adds nothing.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            tranzit = null;
            Edit_Account form2 = new Edit_Account();
            form2.Owner = this;
            form2.ShowDialog();
            if (tranzit != null)
            {
                us.Add(tranzit);
            }
            list1.Items.Refresh();
        }

        /// <summary>
        /// Opens the selected account; the dialog writes the change into us itself.
        /// </summary>
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            if (list1.SelectedIndex != -1)
            {
                Edit_Account form2 = new Edit_Account();
                form2.Owner = this;
                form2.Login = us[list1.SelectedIndex].Login;
                form2.Pass = us[list1.SelectedIndex].Pass;
                form2.Permis = us[list1.SelectedIndex].Permis;
                form2.new_cl = list1.SelectedIndex;
                form2.ShowDialog();
                list1.Items.Refresh();
            }
        }
    }
}
