/*
 * A content control whose template holds a text box and a text block, switching between showing a
 * text and editing it. When EditHeader is true, a left double-click calls SetEditMode(true), which
 * sets IsEditMode and starts a 100 ms timer whose tick puts the caret at the end and focuses the
 * text box. Escape, Return or losing focus sets IsEditMode false, and Return and lost focus put
 * the previous text back when the entry is blank. The IsEditMode setter records the current text
 * in oldText, which those restores use, and copies the mode into IsEditing. The timer and the
 * lost-focus handler exist only after OnApplyTemplate finds the text box part, so SetEditMode
 * needs the template applied first.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace FENTEMEX.Opt.Domain.Control
{
    /// <summary>
    /// 内置编辑控件
    /// </summary>
    public class EditControlModel : ContentControl
    {
        /// <summary>
        /// Template part named PART_TabHeader; null until OnApplyTemplate runs, or when the
        /// template has no such text box.
        /// </summary>
        private TextBox textBox;

        /// <summary>
        /// Template part PART_TextBlock; Return and lost focus write the restored text into it as
        /// well as into the text box.
        /// </summary>
        private TextBlock textBlk;

        /// <summary>
        /// Text as it stood at the last assignment through the IsEditMode property setter; Escape
        /// and blank entries fall back to it.
        /// </summary>
        private string oldText;

        /// <summary>
        /// Works as a one-shot: each tick stops it, so each SetEditMode call yields one focus
        /// attempt.
        /// </summary>
        private DispatcherTimer timer;

        /// <summary>
        /// Turning EditHeader on subscribes the key-down and double-click handlers, and turning it
        /// off removes them.
        /// </summary>
        public static readonly DependencyProperty EditHeaderProperty = DependencyProperty.Register("EditHeader", typeof(bool), typeof(EditControlModel), new PropertyMetadata(false, new PropertyChangedCallback(EditHeaderChanged)));

        public static readonly DependencyProperty IsEditingProperty = DependencyProperty.Register("IsEditing", typeof(bool), typeof(EditControlModel), new PropertyMetadata(false, OnIsEditingChanged));

        /// <summary>
        /// Registered without metadata, so it defaults to false and has no change callback; its
        /// side effects live only in the property setter below.
        /// </summary>
        public static readonly DependencyProperty IsEditModeProperty = DependencyProperty.Register("IsEditMode", typeof(bool), typeof(EditControlModel));

        public static readonly DependencyProperty IsSelectProperty = DependencyProperty.Register("IsSelect", typeof(bool), typeof(EditControlModel), new PropertyMetadata(false, OnSelectChanged));

        public static readonly DependencyProperty RiskIndexProperty = DependencyProperty.Register("RiskIndex", typeof(string), typeof(EditControlModel), new PropertyMetadata("", OnRiskIndexChanged));

        private static void EditHeaderChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EditControlModel editControlModel = d as EditControlModel;
            if (editControlModel != null)
            {
                // The stored value already equals the new one, so this assignment raises no
                // further change callback.
                editControlModel.EditHeader = (bool)e.NewValue;
                if (editControlModel.EditHeader)
                {
                    // Keys pressed in the template's text box bubble up to the control, so this works
                    // before the template is applied.
                    editControlModel.KeyDown += new KeyEventHandler(editControlModel.TextBoxKeyDown);
                    editControlModel.MouseDoubleClick += new MouseButtonEventHandler(editControlModel.EditControlMouseDoubleClick);
                }
                else
                {
                    // Removing with a new delegate still detaches the earlier one, because
                    // delegates for the same method and target compare equal.
                    editControlModel.KeyDown -= new KeyEventHandler(editControlModel.TextBoxKeyDown);
                    editControlModel.MouseDoubleClick -= new MouseButtonEventHandler(editControlModel.EditControlMouseDoubleClick);
                }
            }
        }

        public bool EditHeader
        {
            get
            {
                return (bool)GetValue(EditHeaderProperty);
            }
            set
            {
                SetValue(EditHeaderProperty, value);
            }
        }

        private static void OnIsEditingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EditControlModel editControlModel = d as EditControlModel;
            if (editControlModel != null)
            {
                editControlModel.IsEditing = (bool)e.NewValue;
            }
        }

        public bool IsEditing
        {
            get
            {
                return (bool)GetValue(IsEditingProperty);
            }
            set
            {
                SetValue(IsEditingProperty, value);
            }
        }

        public bool IsSelect
        {
            get
            {
                return (bool)GetValue(IsSelectProperty);
            }
            set
            {
                SetValue(IsSelectProperty, value);
            }
        }

        private static void OnSelectChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EditControlModel editControlModel = d as EditControlModel;
            if (editControlModel != null)
            {
                editControlModel.IsSelect = (bool)e.NewValue;
            }
        }

        public string RiskIndex
        {
            get
            {
                return (string)GetValue(RiskIndexProperty);
            }
            set
            {
                SetValue(RiskIndexProperty, value);
            }
        }

        private static void OnRiskIndexChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            EditControlModel editControlModel = d as EditControlModel;
            if (editControlModel != null)
            {
                editControlModel.RiskIndex = e.NewValue as string;
            }
        }

        public bool IsEditMode
        {
            get
            {
                return (bool)GetValue(IsEditModeProperty);
            }
            set
            {
                // Before the mode changes, an emptied text box gets oldText back, then oldText
                // takes the current text; e.g. entering edit with "A" stores "A", and leaving with
                // an empty box restores "A".
                if (this.textBox != null)
                {
                    if (string.IsNullOrEmpty(this.textBox.Text))
                    {
                        this.textBox.Text = this.oldText;
                    }
                    this.oldText = this.textBox.Text;
                }
                SetValue(IsEditModeProperty, value);
                // Reads back the value just stored, so IsEditing always follows IsEditMode when
                // set through this setter.
                this.IsEditing = this.IsEditMode;
            }
        }

        public void SetEditMode(bool value)
        {
            this.IsEditMode = value;
            // The timer is created in OnApplyTemplate only when PART_TabHeader exists, so this
            // call needs that part present.
            this.timer.Start();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // A missing part, or one of another type, comes back as null through the as cast.
            this.textBox = (this.Template.FindName("PART_TabHeader", this) as TextBox);
            this.textBlk = (this.Template.FindName("PART_TextBlock", this) as TextBlock);
            if (this.textBox != null)
            {
                this.timer = new DispatcherTimer();
                this.timer.Tick += new EventHandler(this.TimerTick);
                // Focus is requested 100 ms later on the dispatcher, not inside the double-click
                // handler itself.
                this.timer.Interval = TimeSpan.FromMilliseconds(100.0);
                // LostFocus bubbles, so focus leaving the text box inside the template ends edit
                // mode here.
                base.LostFocus += new RoutedEventHandler(this.TextBoxLostFocus);
            }
        }

        private void TimerTick(object sender, EventArgs e)
        {
            this.timer.Stop();
            this.MoveTextBoxInFocus();
        }

        private void MoveTextBoxInFocus()
        {
            // On the UI thread it focuses directly; from another thread it re-posts itself at
            // Render priority through the text box's dispatcher.
            if (this.textBox.CheckAccess())
            {
                // An empty text box is neither focused nor given a caret position.
                if (!string.IsNullOrEmpty(this.textBox.Text))
                {
                    this.textBox.CaretIndex = this.textBox.Text.Length;
                    this.textBox.Focus();
                    return;
                }
            }
            else
            {
                this.textBox.Dispatcher.BeginInvoke(DispatcherPriority.Render, new EditControlModel.FocusTextBox(this.MoveTextBoxInFocus));
            }
        }

        private void EditControlMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // Only a double-click with the left button held starts editing.
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                this.SetEditMode(true);
            }
        }

        private void TextBoxKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                // Escape discards the typed text for oldText; the setter then stores that same
                // text again.
                this.textBox.Text = this.oldText;
                this.IsEditMode = false;
                return;
            }
            if (e.Key == Key.Return)
            {
                // A blank or whitespace-only entry restores oldText in both the box and the block;
                // non-blank text is kept as typed.
                if (string.IsNullOrWhiteSpace(this.textBox.Text))
                {
                    this.textBox.Text = this.oldText;
                    this.textBlk.Text = this.oldText;
                }
                this.IsEditMode = false;
            }
        }

        private void TextBoxLostFocus(object sender, RoutedEventArgs e)
        {
            // Same blank-entry rule as Return, applied when focus leaves the control.
            if (string.IsNullOrWhiteSpace(this.textBox.Text))
            {
                this.textBox.Text = this.oldText;
                this.textBlk.Text = this.oldText;
            }
            this.IsEditMode = false;
        }

        /// <summary>
        /// Parameterless delegate used to post MoveTextBoxInFocus to the dispatcher.
        /// </summary>
        private delegate void FocusTextBox();
    }
}
