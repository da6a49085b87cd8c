/*
 * Turns stored codes and values into display text and unit-aware numbers: event type codes become
 * MainSettings labels, device and resolution codes become model and size names, and counts, speeds
 * and distances gain suffixes. Speeds are read as mph and divided by 0.621371192 to give km/h
 * whenever MainSettings.UseMilesPerHour is off, and every unit label follows that same flag, read
 * again on each call. Most methods accept an object that may be null or DBNull.Value, treat both
 * as missing, and several report that through an out existsValue flag. The class also wraps
 * EncryptUtils calls so that any exception becomes an empty string.
 */
using System;
using quaviVia.Settings;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraBars;
using telbeZo.Models;

namespace telbeZo.Common
{
    /// <summary>
    /// Class to handle strings
    /// </summary>
    class CommonStrings
    {
        /// <summary>
        /// Get event name by event type
        /// </summary>
        /// <param name="eventType">event type</param>
        /// <returns>event name</returns>
        public static string GetEventName(int eventType)
        {
            // Compares the code with each AllEventsType value cast to int, in order, and returns
            // the matching MainSettings label on the first match.
            if (eventType == (int)AllEventsType.Door) //X1 Door
            {
                return MainSettings.EventTypeDoor;
            }
            else if (eventType == (int)AllEventsType.Shock) //Shock
            {
                return MainSettings.EventTypeShock;
            }
            else if (eventType == (int)AllEventsType.PowerOff) //Power Off
            {
                return MainSettings.EventTypePowerOff;
            }
            else if (eventType == (int)AllEventsType.Panic) //Panic
            {
                return MainSettings.EventTypePanic;
            }
            else if (eventType == (int)AllEventsType.WirePanic) // Wire
            {
                return MainSettings.EventTypeWire;
            }
            else if (eventType == (int)AllEventsType.Alarm) //Alarm
            {
                return MainSettings.EventTypeAlarm;
            }
            else if (eventType == (int)AllEventsType.Speed) // Speed90
            {
                return MainSettings.EventTypeSpeed;
            }
            else if (eventType == (int)AllEventsType.SuperSpeed) //Speed105
            {
                return MainSettings.EventTypeSuperSpeed;
            }
            else if (eventType == (int)AllEventsType.Periodic) //Periodic
            {
                return MainSettings.EventTypePeriodic;
            }
            else if (eventType == (int)AllEventsType.ContinuousRecording) // Continuous Recording
            {
                return MainSettings.EventTypeContinuousRecording;
            }
            else if (eventType == (int)AllEventsType.Telematics) //Telematics
            {
                return MainSettings.EventTypeTelematics;
            }
            else if (eventType == (int)AllEventsType.Sdw) // SD Card Warning
            {
                return MainSettings.EventTypeSdw;
            }
            else if (eventType == (int)AllEventsType.FaceUnrecognized) // Face Unrecognized
            {
                return MainSettings.EventTypeFaceUnrecognized;
            }
            else if (eventType == (int)AllEventsType.FaceRecognized) // Face Recognized
            {
                return MainSettings.EventTypeFaceRecognized;
            }
            else if (eventType == (int)AllEventsType.Distractions) // Distractions
            {
                return MainSettings.EventTypeDistractions;
            }
            else if (eventType == (int)AllEventsType.CoveredCamera) // Covered Camera
            {
                return MainSettings.EventTypeCoveredCamera;
            }
            else if (eventType == (int)AllEventsType.Seatbelt) // Seat Belt
            {
                return MainSettings.EventTypeSeatbelt;
            }
            else if (eventType == (int)AllEventsType.Dvr) // DVR_EVENT
            {
                return MainSettings.EventTypeDvrEvent;
            }
            else if (eventType == (int)AllEventsType.DvrVideo) // DVR_VIDEO
            {
                return MainSettings.EventTypeDvrVideo;
            }
            else if (eventType == (int)AllEventsType.Vedr) //VEDR
            {
                return MainSettings.EventTypeVedr;
            }
            else if (eventType == (int)AllEventsType.Gps) //GPS
            {
                return MainSettings.EventTypeGps;
            }
            else if (eventType == (int)AllEventsType.Incident) //Incident
            {
                return MainSettings.EventTypeIncident;
            }

            // A code with no branch, including any out-of-range integer, yields an empty string
            // rather than an exception.
            return string.Empty;
        }

        /// <summary>
        /// Get event name by event type
        /// </summary>
        /// <param name="eventType">event type</param>
        /// <returns>event name</returns>
        public static string GetEventName(X1EventType eventType)
        {
            // Covers the same labels for the X1EventType members from Door to Seatbelt; any other
            // value of the enum falls through to an empty string.
            if (eventType == X1EventType.Door)
            {
                return MainSettings.EventTypeDoor;
            }
            else if (eventType == X1EventType.Shock)
            {
                return MainSettings.EventTypeShock;
            }
            else if (eventType == X1EventType.PowerOff)
            {
                return MainSettings.EventTypePowerOff;
            }
            else if (eventType == X1EventType.Panic)
            {
                return MainSettings.EventTypePanic;
            }
            else if (eventType == X1EventType.WirePanic)
            {
                return MainSettings.EventTypeWire;
            }
            else if (eventType == X1EventType.Alarm)
            {
                return MainSettings.EventTypeAlarm;
            }
            else if (eventType == X1EventType.Speed)
            {
                return MainSettings.EventTypeSpeed;
            }
            else if (eventType == X1EventType.SuperSpeed)
            {
                return MainSettings.EventTypeSuperSpeed;
            }
            else if (eventType == X1EventType.Periodic)
            {
                return MainSettings.EventTypePeriodic;
            }
            else if (eventType == X1EventType.ContinuousRecording)
            {
                return MainSettings.EventTypeContinuousRecording;
            }
            else if (eventType == X1EventType.Telematics)
            {
                return MainSettings.EventTypeTelematics;
            }
            else if (eventType == X1EventType.Sdw)
            {
                return MainSettings.EventTypeSdw;
            }
            else if (eventType == X1EventType.FaceUnrecognized)
            {
                return MainSettings.EventTypeFaceUnrecognized;
            }
            else if (eventType == X1EventType.FaceRecognized)
            {
                return MainSettings.EventTypeFaceRecognized;
            }
            else if (eventType == X1EventType.Distractions)
            {
                return MainSettings.EventTypeDistractions;
            }
            else if (eventType == X1EventType.CoveredCamera)
            {
                return MainSettings.EventTypeCoveredCamera;
            }
            else if (eventType == X1EventType.Seatbelt)
            {
                return MainSettings.EventTypeSeatbelt;
            }

            return string.Empty;
        }

        /// <summary>
        /// Get event name by event type and custom name
        /// </summary>
        /// <param name="eventType">event type</param>
        /// <param name="eventName">custom name</param>
        /// <returns>event name</returns>
        public static string GetEventName(int eventType, string eventName)
        {
            // A supplied name wins over the type lookup. Only an exact string.Empty triggers the
            // lookup: a null eventName is not equal to string.Empty and is returned as null, and
            // whitespace is returned as is.
            if (eventName != string.Empty)
            {
                return eventName;
            }

            return GetEventName(eventType);
        }

        /// <summary>
        /// Get X1 device type name
        /// </summary>
        /// <param name="deviceType">nullable device type</param>
        /// <returns>X1 device type name</returns>
        public static string GetX1DeviceTypeName(object deviceType)
        {
            // A missing device type is named as the base X1 model.
            if (deviceType == null || deviceType == DBNull.Value)
            {
                return "X1";
            }
            else
            {
                // 1 is passed as the fallback to Conversion.ToInteger, the same code that maps to
                // "X1". Codes map 1 to X1, 2 to X1-P, 3 to X2 and 4 to AI; any other code, such as
                // 0 or 5, returns an empty string.
                int _deviceType = Conversion.ToInteger(deviceType, 1);
                if (_deviceType == 1)
                {
                    return "X1";
                }
                else if (_deviceType == 2)
                {
                    return "X1-P";
                }
                else if (_deviceType == 3)
                {
                    return "X2";
                }
                else if (_deviceType == 4)
                {
                    return "AI";
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        /// <summary>
        /// Check whether device is a X1 device: X1 or X1P
        /// </summary>
        /// <param name="deviceType">device type</param>
        /// <returns>true or false</returns>
        public static bool IsX1Device(object deviceType)
        {
            if (deviceType == null || deviceType == DBNull.Value)
            {
                return true; //Because the old x1 devices do not have value. So, need be true.
            }
            else
            {
                // Only codes 1 and 2 count, matching the names "X1" and "X1-P" in
                // GetX1DeviceTypeName; codes 3 (X2), 4 (AI) and any other number return false.
                int _deviceType = Conversion.ToInteger(deviceType, 1);
                if (_deviceType == 1 || _deviceType == 2)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True for seventeen AllEventsType codes, the same types that GetEventName(X1EventType)
        /// names; Dvr, DvrVideo, Vedr, Gps and Incident, which GetEventName(int) does name, return
        /// false here.
        /// </summary>
        public static bool IsBrivedorEvent(int eventType)
        {
            if (eventType == (int)AllEventsType.Door ||
                eventType == (int)AllEventsType.Shock ||
                eventType == (int)AllEventsType.Panic ||
                eventType == (int)AllEventsType.Alarm ||
                eventType == (int)AllEventsType.WirePanic ||
                eventType == (int)AllEventsType.PowerOff ||
                eventType == (int)AllEventsType.Periodic ||
                eventType == (int)AllEventsType.Speed ||
                eventType == (int)AllEventsType.SuperSpeed ||
                eventType == (int)AllEventsType.ContinuousRecording ||
                eventType == (int)AllEventsType.Telematics ||
                eventType == (int)AllEventsType.Sdw ||
                eventType == (int)AllEventsType.FaceUnrecognized ||
                eventType == (int)AllEventsType.FaceRecognized ||
                eventType == (int)AllEventsType.Distractions ||
                eventType == (int)AllEventsType.CoveredCamera ||
                eventType == (int)AllEventsType.Seatbelt)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Get total events number sufix
        /// </summary>
        /// <param name="totalEvents">nullable total events</param>
        /// <param name="existsValue">whether exists events</param>
        /// <returns></returns>
        public static string GetTotalEventsSufix(object totalEvents, out bool existsValue)
        {
            // A missing count gives empty text and existsValue false.
            if (totalEvents == DBNull.Value || totalEvents == null)
            {
                existsValue = false;
                return "";
            }

            // 0 is passed as the fallback to Conversion.ToInteger. A count of 0 still produces
            // text, "0 events", but existsValue is false, so the label and the flag disagree about
            // whether to show it.
            int _totalEvents = Conversion.ToInteger(totalEvents, 0);
            if (_totalEvents == 0)
            {
                existsValue = false;
            }
            else
            {
                existsValue = true;
            }

            // Singular is used only for exactly 1; 0, 2 and negative counts all take "events", so
            // 3 gives "3 events".
            if (_totalEvents == 1)
            {
                return _totalEvents.ToString() + " event";
            }
            else
            {
                return _totalEvents.ToString() + " events";
            }
        }

        /// <summary>
        /// Get resolution mode by device type and resolution mode
        /// </summary>
        /// <param name="resolutionMode">resolution mode 1,2,3,5 and 8</param>
        /// <param name="deviceType">device type</param>
        /// <returns>resolution mode in string</returns>
        public static string GetResolutionName(object resolutionMode, object deviceType)
        {
            // Both codes pass 1 as the fallback to Conversion.ToInteger. Device codes 1 and 2, the
            // ones IsX1Device accepts, use the first table; every other device code uses the
            // second.
            int _deviceType = Conversion.ToInteger(deviceType, 1);
            int _resolutionMode = Conversion.ToInteger(resolutionMode, 1);
            string _strResolution = string.Empty;
            if (_deviceType == 1 || _deviceType == 2)
            {
                // In this table only modes 1, 3, 5 and 8 have names; for example mode 2 on device
                // 1 returns an empty string.
                if (_resolutionMode == 1)
                {
                    _strResolution = "1600x1200";
                }
                else if (_resolutionMode == 3)
                {
                    _strResolution = "1024x768";
                }
                else if (_resolutionMode == 5)
                {
                    _strResolution = "800x600";
                }
                else if (_resolutionMode == 8)
                {
                    _strResolution = "640x480";
                }
            }
            else
            {
                // For other devices mode 2 gives 640x480 and every other mode, including 1, gives
                // 1280x720, so this branch never returns an empty string.
                if (_resolutionMode == 1)
                {
                    _strResolution = "1280x720";
                }
                else if (_resolutionMode == 2)
                {
                    _strResolution = "640x480";
                }
                else
                {
                    _strResolution = "1280x720";
                }
            }

            return _strResolution;
        }

        /// <summary>
        /// Convert Miles per Hour to km/h
        /// </summary>
        /// <param name="objSpeedValue">nullable speed value</param>
        /// <returns>speed</returns>
        public static object GetSpeed(object objSpeedValue)
        {
            // Missing input comes back as DBNull.Value, not null, so the result keeps the same
            // missing marker it was given.
            if (objSpeedValue == DBNull.Value || objSpeedValue == null)
            {
                return DBNull.Value;
            }

            // Stored speed is read as mph: in mph mode the original object is returned unchanged,
            // without converting it to decimal.
            if (MainSettings.UseMilesPerHour)
            {
                return objSpeedValue;
            }
            else
            {
                try
                {
                    // Dividing mph by 0.621371192 gives km/h, so 100 becomes about 160.934. A
                    // value Convert.ToDecimal rejects returns DBNull.Value instead of throwing.
                    return (Convert.ToDecimal(objSpeedValue) / (decimal)0.621371192);
                }
                catch
                {
                    return DBNull.Value;
                }
            }
        }

        /// <summary>
        /// Convert Miles per Hour to km/h
        /// </summary>
        /// <param name="objSpeedValue">nullable speed value</param>
        /// <param name="defSpeed">default speed</param>
        /// <returns>speed</returns>
        public static decimal GetSpeed(object objSpeedValue, decimal defSpeed)
        {
            // Unlike the object overload, missing input returns defSpeed exactly as given, with no
            // unit conversion.
            if (objSpeedValue == DBNull.Value || objSpeedValue == null)
            {
                return defSpeed;
            }

            decimal _speed;
            // In mph mode the value is only converted to decimal, and a value that cannot be
            // converted falls back to defSpeed.
            if (MainSettings.UseMilesPerHour)
            {
                try
                {
                    _speed = Convert.ToDecimal(objSpeedValue);
                }
                catch
                {
                    _speed = defSpeed;
                }
            }
            else
            {
                try
                {
                    // For km/h the value is divided by the same factor; if conversion fails, the
                    // default is divided too, so the fallback is in the same unit as a successful
                    // result.
                    _speed = (Convert.ToDecimal(objSpeedValue) / (decimal)0.621371192);
                }
                catch
                {
                    _speed = (defSpeed / (decimal)0.621371192);
                }
            }

            return _speed;
        }

        /// <summary>
        /// Convert speed to Miles per Hour
        /// </summary>
        /// <param name="objSpeedValue">nullable speed value</param>
        /// <param name="defSpeedMph">default speed</param>
        /// <returns>speedMph</returns>
        public static decimal GetSpeedMph(object objSpeedValue, decimal defSpeedMph)
        {
            // Works in the reverse direction: input is read as mph when the setting is on and as
            // km/h otherwise, and missing input returns defSpeedMph unchanged.
            if (objSpeedValue == DBNull.Value || objSpeedValue == null)
            {
                return defSpeedMph;
            }

            decimal _speedMph;
            if (MainSettings.UseMilesPerHour)
            {
                try
                {
                    _speedMph = Convert.ToDecimal(objSpeedValue);
                }
                catch
                {
                    _speedMph = defSpeedMph;
                }
            }
            else
            {
                try
                {
                    // Multiplying km/h by 0.621371192 gives mph, so 100 becomes 62.1371192. Here a
                    // failed conversion returns the default without scaling it.
                    _speedMph = Convert.ToDecimal(objSpeedValue) * (decimal)0.621371192;
                }
                catch
                {
                    _speedMph = defSpeedMph;
                }
            }

            return _speedMph;
        }

        /// <summary>
        /// Get speed sufix by nullable speed value
        /// </summary>
        /// <param name="speedValue">nullable speed value</param>
        /// <param name="roundValue">whether should round value</param>
        /// <returns>speed value</returns>
        public static string GetSpeedSufix(object speedValue, bool roundValue)
        {
            // The out flag is discarded; this overload returns only the text.
            bool x;
            return GetSpeedSufix(speedValue, out x, roundValue);
        }

        /// <summary>
        /// Get speed sufix by nullable speed value
        /// </summary>
        /// <param name="speedValue">nullable speed value</param>
        /// <param name="existsValue">whether exists speed value</param>
        /// <param name="roundValue">whether should round value</param>
        /// <returns>speed value</returns>
        public static string GetSpeedSufix(object speedValue, out bool existsValue, bool roundValue)
        {
            if (speedValue == DBNull.Value || speedValue == null)
            {
                existsValue = false;
                return "";
            }

            // -1 is the fallback passed to Conversion.ToDecimal and is treated as no value, so a
            // real speed of -1 also yields empty text and existsValue false.
            decimal _speed = Conversion.ToDecimal(speedValue, -1);
            if (_speed == -1)
            {
                existsValue = false;
                return "";
            }
            else
            {
                existsValue = true;
            }

            // No unit conversion happens in this overload: the number is shown as given and only
            // the label follows the setting, so 55.5 with rounding on gives "56 MPH" or "56 KM/H".
            if (MainSettings.UseMilesPerHour)
            {
                decimal _roundSpeed = RoundSpeed(_speed, roundValue);

                return _roundSpeed.ToString() + " MPH";
            }
            else
            {
                return RoundSpeed(_speed, roundValue).ToString() + " KM/H";
            }
        }

        /// <summary>
        /// Get speed sufix by value MPH
        /// </summary>
        /// <param name="objSpeedValueMph">nullable value MPH</param>
        /// <param name="speed">speed value</param>
        /// <param name="speedSufix">speed sufix</param>
        /// <param name="roundValue">round value</param>
        public static void GetSpeedSufix(object objSpeedValueMph, out string speed, out string speedSufix, bool roundValue)
        {
            speed = string.Empty;
            speedSufix = string.Empty;

            if (objSpeedValueMph != DBNull.Value && objSpeedValueMph != null)
            {
                try
                {
                    double _speedMph = Convert.ToDouble(objSpeedValueMph);
                    if (MainSettings.UseMilesPerHour)
                    {
                        // N2 formats with two decimals and the current culture's group separator,
                        // so a rounded 1234 shows as "1,234.00" under en-US.
                        speed = RoundSpeed(_speedMph, roundValue).ToString("N2");
                        speedSufix = "MPH";
                    }
                    else
                    {
                        // Converts mph to km/h before rounding: 60 becomes 96.5606..., rounds to
                        // 97 and is shown as "97.00".
                        _speedMph = _speedMph / 0.621371192;
                        speed = RoundSpeed(_speedMph, roundValue).ToString("N2");
                        speedSufix = "KM/H";
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Get sufix by value MPH
        /// </summary>
        /// <param name="speedValueMph">value MPH</param>
        /// <param name="roundValue">round value</param>
        /// <returns>speed</returns>
        public static string GetSpeedSufix(decimal speedValueMph, bool roundValue)
        {
            string _speed;
            if (MainSettings.UseMilesPerHour)
            {
                // The input here is always taken as mph; in mph mode it is only rounded and
                // formatted with N2 and the " MPH" label.
                _speed = RoundSpeed(speedValueMph, roundValue).ToString("N2") + " MPH";
            }
            else
            {
                try
                {
                    // For km/h the decimal is cast to double and divided, so 30 mph gives
                    // 48.2803..., shown as "48.28 KM/H", or "48.00 KM/H" when rounded.
                    double _speedKmh = ((double)speedValueMph / 0.621371192);
                    _speed = RoundSpeed(_speedKmh, roundValue).ToString("N2") + " KM/H";
                }
                catch
                {
                    _speed = string.Empty;
                }
            }

            return _speed;
        }

        #region RoundSpeed

        /// <summary>
        /// Rounds to a whole number only when asked. Math.Round without a mode rounds midpoints to
        /// the even neighbour, so 54.5 becomes 54 while 55.5 becomes 56.
        /// </summary>
        private static decimal RoundSpeed(decimal speedValue, bool roundValue)
        {
            if (!roundValue)
            {
                return speedValue;
            }

            return Math.Round(speedValue);
        }

        /// <summary>
        /// Applies the same rule to doubles, used by the overloads that convert through double
        /// division; a converted value rarely lands exactly on .5.
        /// </summary>
        private static double RoundSpeed(double speedValue, bool roundValue)
        {
            if (!roundValue)
            {
                return speedValue;
            }

            return Math.Round(speedValue);
        }

        #endregion
        /// <summary>
        /// Get speed sufix by config file kmh or mph
        /// </summary>
        /// <returns></returns>
        public static string GetSpeedSufix()
        {
            // Returns the unit label alone, chosen by the same MainSettings.UseMilesPerHour flag
            // that every speed method here reads.
            if (!MainSettings.UseMilesPerHour)
            {
                return "KM/H";
            }
            else
            {
                return "MPH";
            }
        }

        /// <summary>
        /// Get distance sufix with nullable value
        /// </summary>
        /// <param name="distanceValue">nullable distance value</param>
        /// <param name="existsValue">whether distance value was passed</param>
        /// <returns>distance sufix</returns>
        public static string GetDistanceSufix(object distanceValue, out bool existsValue)
        {
            // A missing distance gives empty text and existsValue false; any other object, even an
            // empty string, counts as present.
            if (distanceValue == DBNull.Value || distanceValue == null)
            {
                existsValue = false;
                return "";
            }
            else
            {
                existsValue = true;
            }

            // The distance is not converted between miles and kilometres; it is printed with its
            // own ToString and only the unit follows the setting, so 12.5 gives "12.5 Km" when mph
            // is off.
            if (MainSettings.UseMilesPerHour)
            {
                return distanceValue.ToString() + " Miles";
            }
            else
            {
                return distanceValue.ToString() + " Km";
            }
        }

        /// <summary>
        /// Get distance sufix based in config file miles or km
        /// </summary>
        /// <returns>distance sufix</returns>
        public static string GetDistanceSufix()
        {
            // Returns the distance label alone, using the same flag as the speed labels, so the
            // two units always switch together.
            if (!MainSettings.UseMilesPerHour)
            {
                return "Km";
            }
            else
            {
                return "Miles";
            }
        }

        /// <summary>
        /// Get optimistic update message
        /// </summary>
        /// <param name="entity">update entity</param>
        /// <param name="isUpdate">is update</param>
        /// <returns>string</returns>
        public static string GetOptimisticUpdateMessage(string entity, bool isUpdate)
        {
            // isUpdate chooses between a modified-record notice and a deleted-record notice; each
            // is two sentences joined by Environment.NewLine.
            string _message = string.Empty;
            if (isUpdate)
            {
                _message = @"The record you are working on has been modified by another user!" + Environment.NewLine;
                _message += "The application will reload the record in order to obtain the latest update.";
            }
            else
            {
                _message = @"The record you are working on has been deleted by another user!" + Environment.NewLine;
                _message += "The application will reload the page.";
            }

            return _message;
        }

        /// <summary>
        /// Get track Url
        /// </summary>
        /// <returns>string</returns>
        public static string GetTrackUrlGC()
        {
            string _strMobileTrack = string.Empty;
            try
            {
                // Joins LocationGuid and UserGuid with a "|" separator before passing them to
                // EncryptUtils.EncodeTo64; any exception from the settings or the encoder leaves
                // the result empty.
                _strMobileTrack = EncryptUtils.EncodeTo64(MainSettings.LocationGuid + "|" + MainSettings.UserGuid);
            }
            catch
            {
            }

            return _strMobileTrack;
        }

        public static string Encrypt(string value)
        {
            // Only string.Empty returns early; a null value is passed on to EncryptUtils.Encrypt,
            // and any exception it throws is caught below.
            if (value == string.Empty)
            {
                return value;
            }

            try
            {
                return EncryptUtils.Encrypt(value);
            }
            catch
            {
                // Any failure becomes an empty string, so a failed encryption looks the same as
                // empty input.
                return string.Empty;
            }
        }

        public static string Decrypt(string value)
        {
            // Follows the same rules as Encrypt: empty input is returned as is, and any exception
            // from EncryptUtils.Decrypt becomes an empty string.
            if (value == string.Empty)
            {
                return value;
            }

            try
            {
                return EncryptUtils.Decrypt(value);
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
