/*
 * A user control that plays the storyboardSpin resource while the RunSpinner property is true and
 * hides itself otherwise. A change to RunSpinner passes through OnRunSpinnerChanged to ShowSpin,
 * which can also be called directly. PauseSpin freezes or resumes the running animation without
 * changing visibility.
 */
#region

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

#endregion

namespace Toolbox
{
    public partial class WaitSpinner : UserControl
    {
        public static DependencyProperty RunSpinnerProperty
            = DependencyProperty.Register(
                name: "RunSpinner", propertyType: typeof (bool),
                ownerType: typeof (UserControl),
                typeMetadata: new PropertyMetadata(
                    defaultValue: false,
                    propertyChangedCallback: OnRunSpinnerChanged));

        private Storyboard spinSB;

        public bool RunSpinner
        {
            get { return (bool) GetValue(RunSpinnerProperty); }
            set { SetValue(RunSpinnerProperty, value); }
        }

        public WaitSpinner()
        {
            InitializeComponent();
            spinSB = (Storyboard) FindResource("storyboardSpin");
        }

        private static void OnRunSpinnerChanged(DependencyObject obj,
            DependencyPropertyChangedEventArgs args)
        {
            var UserControlWaitSpinner = (WaitSpinner) obj;

            if (UserControlWaitSpinner != null)
            {
                var newValue = (bool) args.NewValue;
                UserControlWaitSpinner.ShowSpin(newValue);
            }
        }

        public void ShowSpin(bool bShow)
        {
            if (spinSB != null)
            {
                // Passing true to Begin makes the storyboard controllable for this element, which
                // the later Stop, Pause and Resume calls on the same element rely on.
                if (bShow) spinSB.Begin(this, true);
                else spinSB.Stop(this);
            }

            // Hidden, rather than Collapsed, keeps the spinner's layout space reserved while it is
            // not shown.
            Visibility = bShow ? Visibility.Visible : Visibility.Hidden;
        }

        public void PauseSpin(bool bPause)
        {
            if (spinSB != null)
            {
                if (bPause) spinSB.Pause(this);
                else spinSB.Resume(this);
            }
        }
    }
}
