// Stand-in for the Xceed WPF toolkit's WizardPage, written from the Interact Wizard's use of it.
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// One page of a Wizard: its content, a title, and whether the Wizard's Back, Next and
    /// Finish buttons may be used while it is shown.
    /// </summary>
    public class WizardPage : ContentControl
    {
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register(nameof(Title), typeof(string), typeof(WizardPage));

        public static readonly DependencyProperty CanFinishProperty = Flag(nameof(CanFinish));
        public static readonly DependencyProperty CanSelectNextPageProperty = Flag(nameof(CanSelectNextPage));
        public static readonly DependencyProperty CanSelectPreviousPageProperty = Flag(nameof(CanSelectPreviousPage));

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public bool CanFinish
        {
            get { return (bool)GetValue(CanFinishProperty); }
            set { SetValue(CanFinishProperty, value); }
        }

        public bool CanSelectNextPage
        {
            get { return (bool)GetValue(CanSelectNextPageProperty); }
            set { SetValue(CanSelectNextPageProperty, value); }
        }

        public bool CanSelectPreviousPage
        {
            get { return (bool)GetValue(CanSelectPreviousPageProperty); }
            set { SetValue(CanSelectPreviousPageProperty, value); }
        }

        /// <summary>
        /// A flag that starts true and, when it changes, has the page's Wizard update its buttons.
        /// </summary>
        static DependencyProperty Flag(string name)
        {
            return DependencyProperty.Register(name, typeof(bool), typeof(WizardPage),
                new PropertyMetadata(true, (page, e) => ((WizardPage)page).Wizard?.UpdateButtons()));
        }

        Wizard Wizard => Parent as Wizard;
    }
}
