// Stand-in for the Xceed WPF toolkit's IntegerUpDown, written from the Interact Wizard's use of
// it: a whole number, edited as text.
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// A text box whose Value is the whole number it shows; text that is no whole number makes
    /// Value null.
    /// </summary>
    public class IntegerUpDown : TextBox
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(int?), typeof(IntegerUpDown),
                new PropertyMetadata(null, (box, e) => ((IntegerUpDown)box).ShowValue()));

        public int? Value
        {
            get { return (int?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            int value;
            Value = int.TryParse(Text, NumberStyles.Integer, CultureInfo.CurrentCulture, out value) ? value : (int?)null;
        }

        void ShowValue()
        {
            string text = Value?.ToString(CultureInfo.CurrentCulture) ?? "";
            if (Text != text)
            {
                Text = text;
            }
        }
    }
}
