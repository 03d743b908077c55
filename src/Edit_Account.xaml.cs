/*
 * Dialog window that edits an account in MainWindow.us or prepares a new one in
 * MainWindow.tranzit. The caller sets Login, Pass and Permis to fill the fields, and sets new_cl
 * to the list index being edited, leaving it -1 for a new account. On confirm, the typed login is
 * checked against every stored account before anything is written. The confirm handler sets
 * DialogResult true on every path; cancel sets false.
 */
using System.Windows;
using System.Windows.Controls;

namespace RadminM
{
	/// <summary>
	/// Логика взаимодействия для Edit Account.xaml
	/// </summary>
	public partial class Edit_Account : Window
	{
        /// <summary>
        /// Null is never pushed into the text box, so assigning null keeps whatever Login1 already
        /// shows.
        /// </summary>
        private string login = null;
        public string Login
        {
            get { return login; }
            set
            {
                login = value;
                if (login != null) Login1.Text = login;
            }
        }

        private string pass = null;
        public string Pass
        {
            get { return pass; }
            set
            {
                pass = value;
                if (pass != null) Password.Text = pass;
            }
        }

        private bool permis = true;
        /// <summary>
        /// The two checkboxes act as a pair: true checks ch1_1 and clears ch1_2, false does the
        /// opposite. Only ch1_1 is read back when saving.
        /// </summary>
        public bool Permis
        {
            get { return permis; }
            set
            {
                permis = value;
                if (permis)
                {
                    ch1_1.IsChecked = true;
                    ch1_2.IsChecked = false;
                }
                else
                {
                    ch1_1.IsChecked = false;
                    ch1_2.IsChecked = true;
                }
            }
        }

        /// <summary>
        /// Index into MainWindow.us of the account being edited; -1 means the dialog builds a new
        /// account instead of changing one.
        /// </summary>
        public int new_cl = -1;

        public Edit_Account()
        {
            InitializeComponent();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            if (Login1.Text != "" && Password.Text != "")
            {
                // i becomes 0 once a stored account with the same login is found; x counts visited
                // entries, so on a match it holds that account's index.
                int i = -1; int x = -1;
                foreach (Users n in MainWindow.us)
                {
                    x++;
                    if (Login1.Text.Equals(n.Login))
                    {
                        i++;
                        break;
                    }
                }               

                // No clash: either overwrite the edited account in place, or leave a new Users
                // object in MainWindow.tranzit.
                if (i == -1)
                {
                    if (new_cl != -1)
                    {
                        MainWindow.us[new_cl].Login = Login1.Text;
                        MainWindow.us[new_cl].Pass = Password.Text;
                        if (ch1_1.IsChecked == true)
                        {
                            MainWindow.us[new_cl].Permis = true;
                        }
                        else
                        {
                            MainWindow.us[new_cl].Permis = false;
                        }
                        MessageBox.Show("Account successfully changed!");
                    }
                    else
                    {
                        MainWindow.tranzit = new Users();
                        MainWindow.tranzit.Login = Login1.Text;
                        MainWindow.tranzit.Pass = Password.Text;
                        if (ch1_1.IsChecked == true)
                        {
                            MainWindow.tranzit.Permis = true;
                        }
                        else
                        {
                            MainWindow.tranzit.Permis = false;
                        }
                    }
                }
                else
                {
                    if (new_cl != -1)
                    {
                        // A clash is allowed only when the match is the account being edited, so
                        // an account can keep its own login. Example: with logins a, b, c and
                        // new_cl 1, typing b stops at x 1 and saves; typing c stops at x 2 and is
                        // refused.
                        if (new_cl == x)
                        {
                            MainWindow.us[new_cl].Login = Login1.Text;
                            MainWindow.us[new_cl].Pass = Password.Text;
                            if (ch1_1.IsChecked == true)
                            {
                                MainWindow.us[new_cl].Permis = true;
                            }
                            else
                            {
                                MainWindow.us[new_cl].Permis = false;
                            }
                            MessageBox.Show("Account successfully changed!");
                        }
                        else
                        {
                            MessageBox.Show("Sorry, you can't use this is login!");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Sorry, you can't use this is login!");
                    }
                }
            }
            else
            {
                // Empty login or password clears tranzit, so a new account from an earlier call is
                // not left there.
                MainWindow.tranzit = null;
                MessageBox.Show("Account was not change!");
            }

            // Reached on every path, including refusals, so the caller gets true even when nothing
            // was saved.
            this.DialogResult = true;
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
