/*
 * Reads the eight boxes as start and end address parts and hands them to IPUtils.RangeFormatter.
 * The resulting comma-separated list is then appended to IPListBox. Reset empties every box and
 * the list, and Exit closes the window.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace IPTorririo1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Creates the controls named in the XAML; the handlers below read those fields, so
            // this must run first.
            InitializeComponent();
        }
        private void Format_Button_Click(object sender, RoutedEventArgs e)
        {
            // Every box must hold an integer. int.Parse throws on empty or non-numeric text, which
            // includes the state right after Reset; the window then says so and lists nothing.
            try
            {
                int s1 = int.Parse(StartRange1.Text);
                int s2 = int.Parse(StartRange2.Text);
                int s3 = int.Parse(StartRange3.Text);
                int s4 = int.Parse(StartRange4.Text);
                int e1 = int.Parse(EndRange1.Text);
                int e2 = int.Parse(EndRange2.Text);
                int e3 = int.Parse(EndRange3.Text);
                int e4 = int.Parse(EndRange4.Text);
                StringBuilder sb = IPUtils.RangeFormatter(s1, s2, s3, s4, e1, e2, e3, e4);
                IPListBox.AppendText(sb.ToString());
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                MessageBox.Show("Every box must hold a whole number.");
            }
        }
        private void Reset_button_Click(object sender, RoutedEventArgs e)
        {
            var textBoxes = new List<TextBox>() { StartRange1, StartRange2, StartRange3, StartRange4, EndRange1, EndRange2, EndRange3, EndRange4 };
            foreach (var item in textBoxes)
            {
                item.Text = "";
            }
            // Empties the list so that the next Format starts from blank output.
            IPListBox.Document.Blocks.Clear();
        }
        private void ExitButton_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
