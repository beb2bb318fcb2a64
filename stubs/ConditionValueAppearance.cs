// Stand-in for an outside control library that can't be had here: the formatting rules that the
// conditional formatting dialog builds and the grid paints with.
using System;
using System.Collections.Generic;
using Infragistics.Win;

namespace Infragistics.Shared
{
    public enum ConditionOperator { Equal, NotEqual, GreaterThan, GreaterThanOrEqual, LessThan, LessThanOrEqual }

    /// <summary>
    /// One rule: cells whose value stands in Operator to Value get Appearance. Value is of the
    /// column's data type, so dates compare as DateTime and text as text.
    /// </summary>
    public class Condition
    {
        public Condition(ConditionOperator conditionOperator, object value, Appearance appearance)
        {
            this.Operator = conditionOperator;
            this.Value = value;
            this.Appearance = appearance;
        }

        public ConditionOperator Operator { get; private set; }
        public object Value { get; private set; }
        public Appearance Appearance { get; private set; }

        /// <summary>
        /// An empty (DBNull) cell meets no rule.
        /// </summary>
        public bool IsMetBy(object cellValue)
        {
            if (cellValue == null || cellValue is DBNull)
                return false;
            int order = ((IComparable)cellValue).CompareTo(this.Value);
            switch (this.Operator)
            {
                case ConditionOperator.Equal: return order == 0;
                case ConditionOperator.NotEqual: return order != 0;
                case ConditionOperator.GreaterThan: return order > 0;
                case ConditionOperator.GreaterThanOrEqual: return order >= 0;
                case ConditionOperator.LessThan: return order < 0;
                default: return order <= 0;
            }
        }

        public override string ToString()
        {
            return this.Operator + " " + this.Value + ": " + this.Appearance.BackColor.Name;
        }
    }

    /// <summary>
    /// A column's rules in order. A cell takes the appearance of the first rule it meets.
    /// </summary>
    public class ConditionValueAppearance : List<Condition>
    {
        public Appearance GetAppearance(object cellValue)
        {
            Condition condition = this.Find(c => c.IsMetBy(cellValue));
            return condition == null ? null : condition.Appearance;
        }
    }
}
