using System;
using System.Linq;
using TorraNor.Utilities.Log;

namespace TorraNor.Core.UOM
{
    /// <summary>
    /// white-box "copy" of mpnUOM class with an additional Value property. Used in lieu of using mpnUOM's constructor and then setting a value.
    /// Bad things happen invoking Convert() with a -bare- mpnUOM instance unless Value is already set or a double constructor was invoked.
    /// Since mpnUOM is a read-only enumerator, we could not enable a Value property requiring Set access. However, a subclass can be treated
    /// exactly the same way (due to its inheritance) and in all probability will anyway have this desired access property.
    /// </summary>
    public class mpnUOMValue : mpnUOM
    {
        #region Private fields
        /// <summary>
        /// The arguments of this instance's last Convert call.
        /// </summary>
        private mpnUnits m_lastUnit = mpnUnits.none;
        private double m_lastCustomFactor = 1.0;
        private mpnUnits m_lastFactorUnit = mpnUnits.none;
        private mpnUnits m_lastDenominatorUnit = mpnUnits.none;
        private double _value = 0.0;
        private mpnUOMValue m_numeratorValue = null;
        private mpnUOMValue m_denominatorValue = null;
        #endregion Private fields

        #region Constructors
        /// <summary>
        /// For debugger help only - should never be needed
        /// </summary>
        public override string ToString()
        {
            // The singular name is used only when the amount is exactly 1.0, so 1 shows as the
            // singular name while 0, 0.5 and 2 all show the plural.
            return string.Format("{0} {1}", this.Value, this.Value == 1.0 ? this.Name : this.Plural);
        }

        /// <summary>
        /// Returns the value amount of the given object
        /// </summary>
        /// <param name="value">Object to read the value from</param>
        public static implicit operator double(mpnUOMValue value)
        {
            // A null instance throws NullReferenceException here because Value is read on it.
            return value.Value;
        }

        /// <summary>
        /// Constructs ths class giving no units
        /// </summary>
        /// <param name="value">Value for newly constructed object</param>
        public static implicit operator mpnUOMValue(double value)
        {
            // The result carries unit none, so a plain number must be given a unit before it
            // converts to anything meaningful.
            return new mpnUOMValue(value);
        }

        /// <summary>
        /// Constructs ths class giving no units
        /// </summary>
        /// <param name="value">Value for newly constructed object</param>
        internal mpnUOMValue(double value)
            : this(GetUOM(mpnUnits.none), value)
        {
        }


        internal mpnUOMValue(mpnUnits units, double value) : 
            this(GetUOM(units), value)
        {
        }
        /// <summary>
        /// Produces an empty instance.
        /// </summary>
        public mpnUOMValue(): base()
        {
        }
        /// <summary>
        /// Produces conversion capable class with no value.
        /// </summary>
        public mpnUOMValue(mpnUOM uom)
            : this(uom, 0)
        {
        }

        /// <summary>
        /// Produces conversion capable class with initial value.
        /// </summary>
        public mpnUOMValue(mpnUOM uom, double value)
            : this(uom.Unit, uom.Name, uom.Abbreviation, uom.Plural, 
            uom.Factor, uom.BaseUnit, uom.Offset, uom.OffsetFirst, value)
        {
        }

        public mpnUOMValue(mpnUnits unit, string name, string abbreviation, string plural, 
            double factor, mpnUnits baseUnit, double offset, bool applyOffsetFirst)
            : this(unit, name, abbreviation, plural, factor, baseUnit, offset, applyOffsetFirst, 0.0)
        {
        }
        public mpnUOMValue(mpnUnits unit, string name, string abbreviation, string plural, 
            double factor, mpnUnits baseUnit, double offset, bool applyOffsetFirst, double value)
        {
            Unit = m_lastUnit = unit;
            Name = name;
            Abbreviation = abbreviation;
            Plural = plural;
            Factor = factor;
            BaseUnit = baseUnit;
            Offset = offset;
            OffsetFirst = applyOffsetFirst;
            this._value = value;
        }
        #endregion Constructors

        #region Public Methods
        /// <summary>
        /// Gets or sets the current value amount.
        /// </summary>
        public double Value 
        { 
            get{ return this._value; }
            set{ this._value = value; }
        }

        /// <summary>
        /// Sets the current value amount.
        /// </summary>
        /// <param name="value"></param>
        public bool LoadValue(double value, mpnUnits unit)
        {
            return LoadValue(value, unit, mpnUnits.none);
        }
        /// <summary>
        /// Sets the current value amount.
        /// </summary>
        /// <param name="value"></param>
        public bool LoadValue(double value, mpnUnits unit, mpnUnits denominatorUnit)
        {
            // The denominator goes in the upper 16 bits: unit 3 with denominator 5 packs to
            // 3 | (5 << 16) = 327683.
            Unit = (mpnUnits)(((int)unit) | (((int)denominatorUnit) << 16));

            this.Value = value;
            return true;
        }
        #endregion Public Methods

        /// <summary>
        /// Returns the units converted from the current UOM into the specified units.
        /// </summary>
        /// <param name="unit">The specific units to convert to.</param>
        /// <returns></returns>
        public double Convert(mpnUnits unit, double customFactor, mpnUnits factorUnit, mpnUnits denominatorUnit)
        {
            mpnUnits factoredUnits = mpnUnits.none;
            mpnUnits numeratorUnits = mpnUnits.none;
            bool valuesChanged;

            m_lastUnit = unit;
            m_lastCustomFactor = customFactor;
            m_lastFactorUnit = factorUnit;
            m_lastDenominatorUnit = denominatorUnit;

            // Without a factor unit, the target unit itself is used, and customFactor must be
            // exactly 1.0. Any other factor is logged and rejected.
            valuesChanged = factorUnit == mpnUnits.none;
            if (valuesChanged)
            {
                valuesChanged = customFactor == 1.0;
                if (valuesChanged)
                { factoredUnits = unit; }
                else 
                {
                    ArgumentException e = new ArgumentException(
                        "A customFactor value other than 1 requires a unit other than None");
                    mpnLog.Instance.LogError(e, "mpnUOMValue.Convert");
                    throw e;
                }
            } 
            else 
            { factoredUnits = factorUnit; }

            // When no denominator is passed, it is taken from the factored units.
            valuesChanged = (denominatorUnit == mpnUnits.none);
            if (valuesChanged)
            { denominatorUnit = mpnUOM.GetDenominator(factoredUnits); }

            numeratorUnits = mpnUOM.GetNumerator(factoredUnits);
            // A compound unit converts straight to the requested unit. Otherwise only the
            // numerator part of the factored units is used as the target. Either result is then
            // scaled by customFactor.
            valuesChanged = (denominatorUnit != mpnUnits.none);
            if (valuesChanged)
            { return mpnUOMConverter.ConvertUnits(this, unit).Value * customFactor; }
            else 
            {
                return mpnUOMConverter.ConvertUnits(this, numeratorUnits).Value * customFactor; 
            }
        }

        private double GetFactor(mpnUnits numeratorUnits, mpnUnits denominatorUnits)
        {
            m_numeratorValue.LoadValue(1.0, numeratorUnits, mpnUnits.none);
            m_denominatorValue.LoadValue(1.0, denominatorUnits, mpnUnits.none);
            return (1.0 / m_numeratorValue.Value) * m_denominatorValue.Value;
        }


        /// <summary>
        /// Converts between two points on the ruler. Example, inches to feet.
        /// </summary>
        /// <param name="eUnit">The Unit to convert to.</param>
        /// <returns>The converted value.</returns>
        public double Convert(mpnUnits eUnit)
        {
            // This overload neither reads nor updates the shared last-call fields.
            return mpnUOMConverter.ConvertUnits(this, eUnit).Value;
        }
        /// <summary>
        /// Converts between two points on the ruler. Example, inches to feet.
        /// </summary>
        /// <param name="conversionFactor">Factor other than the one in the original ruler to convert with.</param>
        /// <param name="returnUnits">The Unit to convert to.</param>
        /// <returns>The converted value.</returns>
        public mpnUOMValue ConvertUsing(mpnUOMValue conversionFactor, mpnUnits returnUnits)
        {
            return mpnUOMConverter.ConvertUnits(this, returnUnits, conversionFactor);
        }

        public double ReportValue
        {
            get
            {
                return this.Value;
            }
        }

        /// <summary>
        /// Adds the given value to the current value amount.
        /// </summary>
        /// <param name="value"></param>
        public bool Increment(mpnUOMValue value)
        {
            // Only the raw amounts are added, with no unit conversion, so both must already be in
            // the same unit. A null argument throws.
            this.Value += value.Value;
            return true;
        }

    }
}
