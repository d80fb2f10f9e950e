/*
 * Validates a WPF binding after its value is committed by asking the bound item's IDataErrorInfo
 * about the bound property. A non-empty error that names an application resource is replaced by
 * that resource's text, and otherwise the error text is shown as it is.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace OpenVPNClientUI
{
    public class CellDataInfoValidationRule : ValidationRule
    {
        public CellDataInfoValidationRule()
        {
            // Validation also runs when the target is filled from the source, so errors already in
            // loaded data show at once.
            ValidatesOnTargetUpdated = true;
            ValidationStep = ValidationStep.CommittedValue;
        }
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // With the CommittedValue step, the value passed in is the BindingExpression rather
            // than the raw value, so any other input is treated as valid.
            BindingExpression expression = value as BindingExpression;
            if (expression == null)
            {
                return ValidationResult.ValidResult;
            }
            IDataErrorInfo info = expression.DataItem as IDataErrorInfo;
            if (info == null)
            {
                return ValidationResult.ValidResult;
            }
            string path = expression.ParentBinding.Path.Path;
            // The binding path is the key for the indexer, so a binding to UserName asks
            // info["UserName"].
            string otherMessage = info[path];
            //错误代理
            if (!string.IsNullOrEmpty(otherMessage) && Application.Current.TryFindResource(otherMessage) is object msg)
            {
                // TryFindResource searches the application's resources for the message used as a
                // key.
                return new ValidationResult(false, msg.ToString());
            }
            //原生错误消息
            if (!string.IsNullOrEmpty(otherMessage))
            {
                return new ValidationResult(false, otherMessage);
            }

            return ValidationResult.ValidResult;
        }
    }
}
