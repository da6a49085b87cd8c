using System;
using quaviVia.Settings;

namespace telbeZo.Common
{
    /// <summary>
    /// Review code
    /// </summary>
    class CommonGforceThreshold
    {
        #region Fields

        /// <summary>
        /// Labels used by GetSensitivity: a percent below 50 reads as more sensitive, above 50 as
        /// less sensitive, and exactly 50 as optimal.
        /// </summary>
        public const string C_Less_Sensitive = "Less sensitive";
        public const string C_More_Senistive = "More sensitive";
        public const string C_Optimal = "Optimal";

        /// <summary>
        /// Ranges and thresholds stay null until Init or RangeChanged sets them. ThresholdX and
        /// ThresholdY are null whenever any of the four range bounds is missing.
        /// </summary>
        private decimal? xMin = null;
        private decimal? xMax = null;
        private decimal? yMin = null;
        private decimal? yMax = null;
        private decimal? x = null;
        private decimal? y = null;
        private int percent;

        #endregion

        #region Propertries

        /// <summary>
        /// Get impact percent
        /// </summary>
        public int Percent
        {
            get { return percent; }
        }

        /// <summary>
        /// Get Xaxis threshold
        /// </summary>
        public decimal? ThresholdX
        {
            get { return x; }
        }

        /// <summary>
        /// Get Yaxis threshold
        /// </summary>
        public decimal? ThresholdY
        {
            get { return y; }
        }

        /// <summary>
        /// Get impact Sensitivity
        /// </summary>
        public string Sensitivity
        {
            get { return GetSensitivity(percent); }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initialize class
        /// </summary>
        public CommonGforceThreshold()
        {
            // 50 is the midpoint that GetSensitivity reports as Optimal. It is also the percent
            // used to derive thresholds when Init gets no stored x or y.
            percent = 50; //neutral
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initialize values
        /// </summary>
        /// <param name="objXMin">x min range</param>
        /// <param name="objXMax">x max range</param>
        /// <param name="objYMin">y min range</param>
        /// <param name="objYMax">y max range</param>
        /// <param name="objX">x value</param>
        /// <param name="objY">y value</param>
        public void Init(object objXMin, object objXMax, object objYMin, object objYMax, object objX, object objY)
        {
            xMin = ToDecimal(objXMin);
            xMax = ToDecimal(objXMax);
            yMin = ToDecimal(objYMin);
            yMax = ToDecimal(objYMax);
            x = ToDecimal(objX);
            y = ToDecimal(objY);

            // All four bounds are required. If any one is missing, both thresholds are cleared,
            // even when x and y were passed in.
            if (xMin.HasValue && xMax.HasValue && yMin.HasValue && yMax.HasValue)
            {
                // Stored thresholds take priority: percent is recomputed from x alone, and y is
                // kept as given.
                if (x.HasValue && y.HasValue)
                {
                    //Get percent from Xaxis threshold
                    percent = GetPercent(xMin.Value, xMax.Value, x.Value);
                }
                else
                {
                    // If either stored threshold is missing, both are rebuilt from the current
                    // percent, so a lone stored x is replaced.
                    x = Round(GetThreshold(percent, xMin.Value, xMax.Value));
                    y = Round(GetThreshold(percent, yMin.Value, yMax.Value));
                }
            }
            else
            {
                x = null;
                y = null;
            }
        }

        /// <summary>
        /// Reinitialize threshold whenther range change
        /// </summary>
        /// <param name="objXMin">new x min range</param>
        /// <param name="objXMax">new x max range</param>
        /// <param name="objYMin">new y min range</param>
        /// <param name="objYMax">new y max range</param>
        public void RangeChanged(object objXMin, object objXMax, object objYMin, object objYMax)
        {
            xMin = ToDecimal(objXMin);
            xMax = ToDecimal(objXMax);
            yMin = ToDecimal(objYMin);
            yMax = ToDecimal(objYMax);

            GetThresholds();
        }

        /// <summary>
        /// Reinitialize threshold whenther percent change
        /// </summary>
        /// <param name="percent">new percent value</param>
        public void PercentChanged(int percent)
        {
            // The percent is stored as given. GetThresholds clamps the derived thresholds into
            // range, but Percent and Sensitivity report the raw value, so 120 reads "Less
            // sensitive (70%)".
            this.percent = percent;
            GetThresholds();
        }

        /// <summary>
        /// Get impact percent
        /// </summary>
        /// <param name="objXMin">x min range</param>
        /// <param name="objXMax">x max range</param>
        /// <param name="objYMin">y min range</param>
        /// <param name="objYMax">y max range</param>
        /// <param name="objX">x value</param>
        /// <param name="objY">y value</param>
        /// <returns>percent value</returns>
        public static int GetPercent(object objXMin, object objXMax, object objYMin, object objYMax, object objX, object objY)
        {
            decimal? _xMin = ToDecimal(objXMin);
            decimal? _xMax = ToDecimal(objXMax);
            decimal? _yMin = ToDecimal(objYMin);
            decimal? _yMax = ToDecimal(objYMax);
            decimal? _x = ToDecimal(objX);
            decimal? _y = ToDecimal(objY);

            // Stays 50 when any of the six values is missing or cannot be converted, matching the
            // constructor default.
            int _percent = 50;
            if (_xMin.HasValue && _xMax.HasValue && _yMin.HasValue && _yMax.HasValue && _x.HasValue && _y.HasValue)
            {
                //Get percent from Xaxis threshold
                _percent = GetPercent(_xMin.Value, _xMax.Value, _x.Value);
            }

            return _percent;
        }

        /// <summary>
        /// Get impact sensitivity
        /// </summary>
        /// <param name="percent">percent</param>
        /// <returns>sensitivity</returns>
        public static string GetSensitivity(int percent)
        {
            // Distance from the midpoint: 30 gives "More sensitive (20%)", 75 gives "Less
            // sensitive (25%)", and 50 gives "Optimal".
            int _sensitivity = percent - 50;
            if (_sensitivity < 0)
            {
                int _log = _sensitivity * -1;
                return C_More_Senistive + " (" + _log.ToString() + "%)";
            }
            else if (_sensitivity > 0)
            {
                return C_Less_Sensitive + " (" + _sensitivity.ToString() + "%)";
            }
            else
            {
                return C_Optimal;
            }
        }

        /// <summary>
        /// Get threholds by range and percent values 
        /// </summary>
        private void GetThresholds()
        {
            if (xMin.HasValue && xMax.HasValue && yMin.HasValue && yMax.HasValue)
            {
                //Get threholds
                x = Round(GetThreshold(percent, xMin.Value, xMax.Value));
                y = Round(GetThreshold(percent, yMin.Value, yMax.Value));
            }
            else
            {
                x = null;
                y = null;
            }
        }

        /// <summary>
        /// Get impact percent
        /// </summary>
        /// <param name="minValue">min value</param>
        /// <param name="maxValue">max value</param>
        /// <param name="value">value</param>
        /// <returns>percent from values</returns>
        private static int GetPercent(decimal minValue, decimal maxValue, decimal value)
        {
            // The rescaled value is rounded to 3 decimals, then the int cast truncates toward
            // zero, so 42.7 becomes 42. Results outside 0..100 are clamped.
            int _percent = (int)Round(Conversion.RescaleD(minValue, maxValue, value, 0, 100));
            if (_percent < 0)
            {
                _percent = 0;
            }
            else if (_percent > 100)
            {
                _percent = 100;
            }

            return _percent;
        }

        /// <summary>
        /// Get value based in percent from range
        /// </summary>
        /// <param name="percent">percent</param>
        /// <param name="minValue">min value</param>
        /// <param name="maxValue">max value</param>
        /// <returns>value from percent</returns>
        private static decimal GetThreshold(int percent, decimal minValue, decimal maxValue)
        {
            // Clamped into the range, so a percent outside 0..100 still yields a threshold between
            // minValue and maxValue.
            decimal _threshold = Conversion.RescaleD(0, 100, percent, minValue, maxValue);
            if (_threshold < minValue)
            {
                _threshold = minValue;
            }
            else if (_threshold > maxValue)
            {
                _threshold = maxValue;
            }

            return _threshold;
        }

        /// <summary>
        /// Get value as decimal
        /// </summary>
        /// <param name="value">value</param>
        /// <returns>value</returns>
        private static decimal? ToDecimal(object value)
        {
            // DBNull.Value is treated like null, so database fields can be passed in directly.
            if (value == null || value == DBNull.Value)
            {
                return null;
            }

            try
            {
                // Input is rounded to 3 decimals on entry. Anything Convert.ToDecimal rejects,
                // such as non-numeric text, becomes null and is treated as a missing value.
                return Round(Convert.ToDecimal(value));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Round value based in default impact value 3 decimals.
        /// </summary>
        /// <param name="value">value</param>
        /// <returns>value</returns>
        private static decimal Round(decimal value)
        {
            // AwayFromZero turns 1.2345 into 1.235 and -1.2345 into -1.235. The default banker's
            // rounding would give 1.234.
            return decimal.Round(value, 3, MidpointRounding.AwayFromZero);
        }

        #endregion
    }
}
