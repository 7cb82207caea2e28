/*
 * Describes one numeric input field: its name, its text with unit, an input mask, a Min to Max
 * range, a scaling factor and the value's type.
 */
using System;

using QuareTix.Common;

namespace QuareTix.DB.PV
{
    public class NumericEditViewModel 
    {
        public float Max { get; set; }
        public string FieldName { get; set; } 
        public float Min { get; set; }
        public string FieldDescriptionWithUnit { get; set; }
        public string FieldMask { get; set; }
        public float FieldFactor { get; set; }
        public Type FieldType { get; set; }
        public string Unit { get; set; }

        public NumericEditViewModel()
        {
           
        }
    }
}
