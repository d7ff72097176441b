/*
 * TzValidationCriteriaAttribute stores a field enum and a value and can append them as an equality
 * condition to a TzDBManager's criteria. The other attributes store only flags or a field enum,
 * and TzValidationFieldAttribute carries no data.
 */
using System;

namespace IxtaVik
{
    public class TzValidationCriteriaAttribute : System.Attribute
    {
        public readonly Enum criteriaEnum;
        public readonly Object value;

        public TzValidationCriteriaAttribute(Object criteriaEnum, Object value)
        {
            this.criteriaEnum = (System.Enum)criteriaEnum;
            this.value = value;
        }

        /// <summary>
        /// Appends criteriaEnum EQUAL value to the manager's existing criteria rather than
        /// replacing them.
        /// </summary>
        public void AddCriteria(TzDBManager dbm)
        {
            dbm.Criteria.Add(criteriaEnum, TzSQLOperator.EQUAL, value, true);
        }
    }

    /// <summary>
    /// Legt ein Validations Feld fest.
    /// </summary>
	public class TzValidationFieldAttribute : System.Attribute
	{
		public TzValidationFieldAttribute()
		{
		}
	}

	public class TzValidationSettingsAttribute : System.Attribute
	{
		/// <summary>
		/// The initializer is always overwritten by the only constructor.
		/// </summary>
		public readonly bool UseInValidation = true;

		public TzValidationSettingsAttribute(bool useInValidation)
		{
			UseInValidation = useInValidation;
		}
	}

	public class TzValidationRedirectFieldAttribute : System.Attribute
	{
		public readonly Enum ValidateField;

		public readonly bool UseDefault;

		/// <summary>
		/// Stays true unless the three-argument constructor sets it.
		/// </summary>
		public readonly bool Validatable = true;

		public TzValidationRedirectFieldAttribute(Object valiadteField)
		{
			// The as-cast gives null for a non-enum argument instead of throwing, unlike the
			// direct casts in the other attributes.
			ValidateField = valiadteField as Enum;
			UseDefault = false;
		}

		public TzValidationRedirectFieldAttribute(bool useDefault)
		{
			// With this constructor no field is named, and only the default flag is set.
			ValidateField = null;
			UseDefault = useDefault;
		}

		public TzValidationRedirectFieldAttribute(bool useDefault, bool validatable)
		{
			ValidateField = null;
			UseDefault = useDefault;
			Validatable = validatable;
		}
	}

    /// <summary>
    /// Legt fest um welches Feld es sich bei der Tabelle handelt.
    /// </summary>
	public class TzValidationTableInfoAttribute : System.Attribute
    {
        public readonly bool UseGlobalID;

        public TzValidationTableInfoAttribute(bool useGlobalID)
        {
            UseGlobalID = useGlobalID;
        }
    }
}
