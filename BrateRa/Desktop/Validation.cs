/*
 * Validation rules tie a delegate to a property name. A rule set runs its rules against a
 * component and returns their results, either all of them or those for one property.
 */
using System.Collections.Generic;
using System.Linq;

namespace BrateRa.Desktop.Validation
{
	public class ValidationResult
	{
		public ValidationResult(bool success, string message)
		{
			Success = success;
			Message = message;
		}

		public bool Success { get; }
		public string Message { get; }
	}

	/// <summary>
	/// A rule on one property of a component.
	/// </summary>
	public class ValidationRule
	{
		public delegate ValidationResult ValidationDelegate(IApplicationComponent component);

		private readonly ValidationDelegate _validate;

		public ValidationRule(string propertyName, ValidationDelegate validate)
		{
			PropertyName = propertyName;
			_validate = validate;
		}

		public string PropertyName { get; }

		public ValidationResult GetResult(IApplicationComponent component)
		{
			return _validate(component);
		}
	}

	public class ValidationRuleSet
	{
		private readonly List<ValidationRule> _rules = new List<ValidationRule>();

		public void Add(ValidationRule rule)
		{
			_rules.Add(rule);
		}

		public IEnumerable<ValidationResult> GetResults(IApplicationComponent component)
		{
			// ToList runs every rule now, once per call, so the results reflect the component at
			// the time of the call.
			return _rules.Select(r => r.GetResult(component)).ToList();
		}

		public IEnumerable<ValidationResult> GetResults(IApplicationComponent component, string propertyName)
		{
			// Property names are matched with ordinal string equality; an unknown name gives an
			// empty list.
			return _rules.Where(r => r.PropertyName == propertyName).Select(r => r.GetResult(component)).ToList();
		}
	}
}
