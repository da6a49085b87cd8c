/*
 * Parses pipe-separated ignition records of the form date|time|type into IgnitionTrackerLineData
 * entries and collects them in a list. Callers pass lines one at a time to AddLine, which silently
 * drops any line that fails to parse. They then read the collected entries through Parse.
 */
using System;
using System.Collections.Generic;

namespace quaviVia.Gps
{
   class IgnitionTracker
   {
      /// <summary>
      /// Grows with each accepted line and is never cleared in this class.
      /// </summary>
      private List<IgnitionTrackerLineData> IgnitionList;

      public IgnitionTracker()
      {
         this.IgnitionList = new List<IgnitionTrackerLineData>();
      }

      public void AddLine(string ignitionBuffer)
      {
         // Only the first three tokens are read, and any extra tokens are ignored.
         string[] token = ignitionBuffer.Split('|');

         // check minimum number of tokens
         if (token.Length < 3)
         {
            return;
         }

         DateTime recordDate = DateTime.Now;
         IgnitionType ignitionType = IgnitionType.Start;

         bool valid = true;

         try
         {
            string strDate = token[0];
            string strTime = token[1];
            string strIgnitionType = token[2].ToUpper();

            // mmddyyyy
            int month = Convert.ToInt32(strDate.Substring(0, 2));
            // The date token is mmddyyyy, so "03152021" gives month 3, day 15 and year 2021. A
            // token shorter than eight characters throws, and the catch below handles it.
            int day = Convert.ToInt32(strDate.Substring(2, 2));
            int year = Convert.ToInt32(strDate.Substring(4, 4));

            // hh:mm:ss
            string[] arTime = strTime.Split(':');

            if (arTime.Length != 3)
            {
               // times are not correct format = throw exception
               throw new Exception();
            }

            int hour = Convert.ToInt32(arTime[0]);
            int minute = Convert.ToInt32(arTime[1]);
            int second = Convert.ToInt32(arTime[2]);

            // Out-of-range parts such as month 13 or hour 25 make the constructor throw, which
            // also marks the line invalid.
            recordDate = new DateTime(year, month, day, hour, minute, second);

            // The type token was upper-cased above, so "on", "On" and "ON" all match.
            if (strIgnitionType == "START")
            {
               ignitionType = IgnitionType.Start;
            }
            else if (strIgnitionType == "ON")
            {
               ignitionType = IgnitionType.On;
            }
            else if (strIgnitionType == "OFF")
            {
               ignitionType = IgnitionType.Off;
            }
            else
            {
               // no matching ignition type = throw exception
               throw new Exception();
            }
         }
         catch
         {
            // something failed in ignition data buffer
            valid = false;
         }

         if (valid)
         {
            this.IgnitionList.Add(new IgnitionTrackerLineData(recordDate, ignitionType));
         }
      }

      /// <summary>
      /// Returns the internal list itself, so entries added by later AddLine calls also appear in
      /// it.
      /// </summary>
      public List<IgnitionTrackerLineData> Parse()
      {
         return this.IgnitionList;
      }
   }

   public class IgnitionTrackerLineData
   {
      public DateTime recordDate;
      public IgnitionType ignitionType;
      
      public IgnitionTrackerLineData(DateTime recordDate, IgnitionType ignitionType)
      {
         this.recordDate = recordDate;
         this.ignitionType = ignitionType;
      }
   }
}
