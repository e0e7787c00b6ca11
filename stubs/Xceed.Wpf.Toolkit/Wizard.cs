// Stand-in for the Xceed WPF toolkit's Wizard, written from the Interact Wizard's use of it.
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// Holds WizardPages and shows one at a time, with Back, Next and Finish buttons that follow
    /// the current page's CanSelectPreviousPage, CanSelectNextPage and CanFinish. Raises
    /// PageChanged when the current page changes; Finish closes the window.
    /// </summary>
    [TemplatePart(Name = "PART_Back", Type = typeof(ButtonBase))]
    [TemplatePart(Name = "PART_Next", Type = typeof(ButtonBase))]
    [TemplatePart(Name = "PART_Finish", Type = typeof(ButtonBase))]
    public class Wizard : ItemsControl
    {
        public static readonly DependencyProperty CurrentPageProperty =
            DependencyProperty.Register(nameof(CurrentPage), typeof(WizardPage), typeof(Wizard),
                new PropertyMetadata(null, (wizard, e) => ((Wizard)wizard).OnCurrentPageChanged()));

        public static readonly RoutedEvent PageChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(PageChanged), RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(Wizard));

        ButtonBase back, next, finish;

        static Wizard()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(Wizard), new FrameworkPropertyMetadata(typeof(Wizard)));
        }

        public WizardPage CurrentPage
        {
            get { return (WizardPage)GetValue(CurrentPageProperty); }
            set { SetValue(CurrentPageProperty, value); }
        }

        public event RoutedEventHandler PageChanged
        {
            add { AddHandler(PageChangedEvent, value); }
            remove { RemoveHandler(PageChangedEvent, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            back = Part("PART_Back", () => Step(-1));
            next = Part("PART_Next", () => Step(1));
            finish = Part("PART_Finish", () => Window.GetWindow(this)?.Close());
            UpdateButtons();
        }

        protected override void OnItemsChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            if (CurrentPage == null && Items.Count > 0)
            {
                CurrentPage = (WizardPage)Items[0];
            }
            UpdateButtons();
        }

        /// <summary>
        /// Back is open when there is a page before the current one and the page allows it; Next
        /// likewise with the page after it; Finish when the page allows it.
        /// </summary>
        internal void UpdateButtons()
        {
            int index = Items.IndexOf(CurrentPage);
            if (back != null)
            {
                back.IsEnabled = CurrentPage != null && index > 0 && CurrentPage.CanSelectPreviousPage;
                next.IsEnabled = CurrentPage != null && index < Items.Count - 1 && CurrentPage.CanSelectNextPage;
                finish.IsEnabled = CurrentPage != null && CurrentPage.CanFinish;
            }
        }

        void OnCurrentPageChanged()
        {
            UpdateButtons();
            RaiseEvent(new RoutedEventArgs(PageChangedEvent, this));
        }

        void Step(int by)
        {
            CurrentPage = (WizardPage)Items[Items.IndexOf(CurrentPage) + by];
        }

        ButtonBase Part(string name, System.Action click)
        {
            var button = (ButtonBase)GetTemplateChild(name);
            button.Click += (sender, e) => click();
            return button;
        }
    }
}
