// Stand-in for DevExpress.XtraEditors.DXErrorProvider (not served by any registry): validation rules
// checked on Validate, with the rule's error text shown beside the control that fails.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ValidationMode { Default, Manual }

    public enum ConditionOperator { IsNotBlank }

    public enum CompareControlOperator { Equals }

    public abstract class ValidationRule
    {
        public string ErrorText { get; set; }

        public abstract bool Validate(Control control, object value);

        /// <summary>
        /// An editor's value, or the text of any other control.
        /// </summary>
        internal static object ValueOf(Control control)
        {
            return control is IEditValue editor ? editor.EditValue : control.Text;
        }
    }

    public class ConditionValidationRule : ValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }

        public override bool Validate(Control control, object value)
        {
            return !string.IsNullOrWhiteSpace(value?.ToString());
        }
    }

    public class CompareAgainstControlValidationRule : ValidationRule
    {
        public Control Control { get; set; }

        public CompareControlOperator CompareControlOperator { get; set; }

        public override bool Validate(Control control, object value)
        {
            return (value?.ToString() ?? string.Empty) == (ValueOf(Control)?.ToString() ?? string.Empty);
        }
    }

    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, ValidationRule> rules = new Dictionary<Control, ValidationRule>();
        private readonly ErrorProvider errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public DXValidationProvider(IContainer container)
        {
            container.Add(this);
        }

        public ValidationMode ValidationMode { get; set; }

        public void SetValidationRule(Control control, ValidationRule rule)
        {
            rules[control] = rule;
        }

        /// <summary>
        /// A control without a rule is valid. Otherwise the rule decides, and its error text is
        /// shown beside the control until it passes.
        /// </summary>
        public bool Validate(Control control)
        {
            if (!rules.TryGetValue(control, out ValidationRule rule))
            {
                return true;
            }
            bool valid = rule.Validate(control, ValidationRule.ValueOf(control));
            errorProvider.SetError(control, valid ? string.Empty : rule.ErrorText);
            return valid;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
