using System.Windows;

namespace ProgrammingInteract
{
    /// <summary>
    /// A small modal window that asks for one line of text.
    /// </summary>
    public partial class InputBox : Window
    {
        public InputBox(string prompt, string title, string defaultText)
        {
            InitializeComponent();
            Title = title;
            txtPrompt.Text = prompt;
            txtValue.Text = defaultText;
        }

        /// <summary>
        /// Shows the box and waits: the text on OK, an empty string on Cancel.
        /// </summary>
        public new string ShowDialog()
        {
            txtValue.SelectAll();
            txtValue.Focus();
            return base.ShowDialog() == true ? txtValue.Text : "";
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
