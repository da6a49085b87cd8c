/*
 * Generates sample report data: BuildEvents fills the events table and its event-review links, and
 * BuildGps fills the GPS table for drivers or vehicles, depending on the fleet type given at
 * construction. Both draw from the shared Random and read the entity and review tables already in
 * the DataSet, using only the first ten entity rows. Each build clears its output tables first, so
 * calling it again replaces the data. The event type decides speed, g-force and id prefix, and the
 * event status then decides whether a review and score are attached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using quaviVia.Settings;
using telbeZo.Common;

namespace telbeZo.Models.Reports.Base
{
	class RandomData
	{
		DataTable EntitiesSource;
		DataTable ReviewsSource;
		DataTable EventsSource;
		DataTable EventsReviewsSource;
		DataTable GpsEntitiesSource;

		string entityFieldID, entityFieldName;
		Random rnd;

		DateTime startDate,	endDate;

		public RandomData(DataSet DataSource, ReportEntityInfo reportEntityInfo,
			ReportInterval reportInterval)
		{
			if (reportEntityInfo.FleetType == FleetType.Drivers)
			{
				EntitiesSource = DataSource.Tables["DriversSource"];
				GpsEntitiesSource = DataSource.Tables["GpsDriversSource"];
			}
			else
			{
				EntitiesSource = DataSource.Tables["VehiclesSource"];
				GpsEntitiesSource = DataSource.Tables["GpsVehiclesSource"];
			}

			ReviewsSource = DataSource.Tables["ReviewsSource"];
			EventsSource = DataSource.Tables["EventsSource"];
			EventsReviewsSource = DataSource.Tables["EventsReviewsSource"];

			entityFieldID = reportEntityInfo.EntityFieldID;
			entityFieldName = reportEntityInfo.EntityFieldName;

			startDate = reportInterval.StartDate;
			endDate = reportInterval.EndDate;

			rnd = new Random();
		}

		public void BuildEvents()
		{
			EventsSource.Clear();
			EventsReviewsSource.Clear();

			// With no entities or no reviews, the cleared tables are left empty.
			if (EntitiesSource.Rows.Count == 0)
			{
				return;
			}

			if (ReviewsSource.Rows.Count == 0)
			{
				return;
			}

			// Zero here means no review is named collision, which turns off the collision branch
			// below.
			int collisionReviewID = GetReviewID("collision");
			int MaxEvents = 500;
			int MaxEntities = 10;

			// Event ids run from 1 to 500; a null speed, g-force or score leaves that column
			// unset.
			for (int eventID = 1; eventID <= MaxEvents; eventID++)
			{
				int entityID;
				string entityName;
				GetEntity(MaxEntities, out entityID, out entityName);

				DateTime eventDate = GetEventDate();

				int eventType = GetEventType();

				//1. valid
				//2. invalid
				//3. not available
				//4. partially executed
				//5. under review
				int eventStatus = GetEventStatus(eventType); 

				double? maxSpeed = GetEventMaxSpeed(eventType);
				double? maxGforce = GetEventMaxGforce(eventType, eventStatus);

				string brivedorID = GetBrivedorID(eventType);

				int? eventScore;
				int? reviewID;
				GetEventReviewsAndScore(eventType, eventStatus, collisionReviewID, out eventScore, out reviewID);

				DataRow newLine = EventsSource.NewRow();
				newLine["event_id"] = eventID;
				newLine["event_type_id"] = eventType;
				newLine["event_status"] = eventStatus;
				if (maxSpeed.HasValue)
				{
					newLine["max_speed"] = maxSpeed.Value;	
				}
				if (maxGforce.HasValue)
				{
					newLine["max_gforce"] = maxGforce.Value;
				}
				newLine[entityFieldID] = entityID;
				newLine[entityFieldName] = entityName;
				newLine["event_date"] = eventDate;
				newLine["brivedor_id"] = brivedorID;
				newLine["deleted"] = false;
				if (eventScore.HasValue)
				{
					newLine["event_score"] = eventScore.Value;
				}
					
				EventsSource.Rows.Add(newLine);

				// A link row is written only when a review was chosen; its event_id matches the
				// event row just added.
				if (reviewID.HasValue)
				{
					DataRow newLineReview = EventsReviewsSource.NewRow();
					newLineReview["event_id"] = eventID;
					newLineReview["review_id"] = reviewID.Value;
					EventsReviewsSource.Rows.Add(newLineReview);
				}
			}
		}

		public void BuildGps()
		{
			GpsEntitiesSource.Clear();

			if (EntitiesSource.Rows.Count == 0)
			{
				return;
			}

			int MaxEntities = 10;
			DateTime ReportDate = startDate;
			int gpsID = 1;

			// Both ends are inclusive when the times match, so the 1st to the 4th gives four days,
			// each with its own random number of entities; gpsID keeps counting across days so ids
			// stay unique.
			while (ReportDate <= endDate)
			{
				List<int> Entities = GetEntities(MaxEntities);

				foreach (int entityID in Entities)
				{
					BuildGps(entityID, ReportDate, ref gpsID);
				}

				ReportDate = ReportDate.AddDays(1);
			}
		}

		void BuildGps(int entityID, DateTime gpsDate, ref int gpsID)
		{
			//(10-80km/h)
			int maxSpeed = rnd.Next(10, 81);
			//(5-100km)
			int distance = rnd.Next(5, 101);
			//(40%-80%)
			int rideTimePercent = rnd.Next(40, 81);

			//(0% и 30%) 
			int rideTimeHigherSpeedPercent = rnd.Next(0, 31);
			int rideTimeLowerSpeedPercent = rnd.Next(0, 31);

			//(00:00 и 10:59)
			int hours = rnd.Next(0, 11);
			int minutes = rnd.Next(0, 60);
			int seconds = rnd.Next(0, 60);

			//(в секундах)
			int journeyTime0 = hours * 3600 + minutes * 60 + seconds;
			// Integer maths truncates: 2h30m0s is 9000 s, and at 60% the journey is 5400 s and
			// idle is 3600 s, so journey plus idle always equals the drawn total.
			int journeyTime = journeyTime0 * rideTimePercent / 100;
			int idleTime = journeyTime0 - journeyTime;

			//(любое значения не превышающее rideTime)
			int rideTimeHigherSpeed = journeyTime * rideTimeHigherSpeedPercent / 100;
			int rideTimeLowerSpeed = journeyTime * rideTimeLowerSpeedPercent / 100;

			//(2-14 раз)
			int stops = rnd.Next(2, 15);

			DataRow newLine = GpsEntitiesSource.NewRow();

			newLine["gps_id"] = gpsID;
			newLine[entityFieldID] = entityID;
			newLine["gps_date"] = gpsDate;
			newLine["max_speed"] = maxSpeed;
			newLine["distance"] = distance;

			//(в секундах)
			newLine["journey_time"] = journeyTime;
			newLine["idle_time"] = idleTime;
			newLine["journey_time_higher_speed"] = rideTimeHigherSpeed;
			newLine["journey_time_lower_speed"] = rideTimeLowerSpeed;
			newLine["stops"] = stops;

			GpsEntitiesSource.Rows.Add(newLine);
			gpsID++;
		}

		void GetEntity(int maxEntities, out int entityID, out string entityName)
		{
			int MaxEntities = EntitiesSource.Rows.Count;

			// Picks a row from the first min(maxEntities, row count) rows: with 3 rows Next(1, 4)
			// gives 1 to 3, and with 25 rows it gives 1 to 10. The caller has already ensured
			// there is at least one row.
			int rndRow = rnd.Next(1, Math.Min(maxEntities + 1, MaxEntities + 1));

			entityID = EntitiesSource.Rows[rndRow - 1].GetValue<int>(entityFieldID).Value;
			entityName = EntitiesSource.Rows[rndRow - 1].GetText(entityFieldName);
		}

		List<int> GetEntities(int maxEntities)
		{
			int MaxEntities = EntitiesSource.Rows.Count;

			// The count is random from 1 to min(maxEntities, row count), and the entities are
			// always the first count rows, not a random sample.
			int count = rnd.Next(1, Math.Min(maxEntities + 1, MaxEntities + 1));

			List<int> result = new List<int>();

			for (int index = 1; index <= count; index++)
			{
				int entityID = EntitiesSource.Rows[index - 1].GetValue<int>(entityFieldID).Value;
				result.Add(entityID);
			}

			return result;
		}

		DateTime GetEventDate()
		{
			// Counts whole days between the dates. Next's upper bound is exclusive, so for a 7-day
			// span the offset is 0 to 6, and for a span under one day it is 0.
			int days = (int)(endDate - startDate).TotalDays;

			int rndIncrementDay = rnd.Next(0, days);
			int rndHour = rnd.Next(0, 24);
			int rndMinute = rnd.Next(0, 60);
			int rndSecond = rnd.Next(0, 60);

			DateTime Result = startDate.AddDays(rndIncrementDay);
			// Only the date part of the shifted day is kept; the time comes from the random hour,
			// minute and second.
			Result = new DateTime(Result.Year, Result.Month, Result.Day, rndHour, rndMinute, rndSecond);

			return Result;
		}

		int GetEventType()
		{
			int RideType = 2;	//2- Harsh Acceleration

			// Next(1, 3) returns 1 or 2, so half the events are Harsh Acceleration and each of the
			// other eight types gets one chance in sixteen.
			bool isHarshAcceleration = rnd.Next(1, 3) == 2;

			if (!isHarshAcceleration)
			{
				 int rndRow = rnd.Next(1, 9);
		
				 if (rndRow == 1)
				 {
					 RideType = 1;  //1- Harsh Breaking
				 }
				 else if (rndRow == 2)
				 {
					 RideType = 8;	//8- Ignition On
				 }
				 else if (rndRow == 3)
				 {
					 RideType = 32;	//32- Ignition Off
				 }
				 else if (rndRow == 4)
				 {
					RideType = 131;	//131- Speeding Level I
				 }
				 else if (rndRow == 5)
				 {
					 RideType = 132;	//132- Speeding Level II
				 }
				 else if (rndRow == 6)
				 {
					 RideType = 130;	//130- Speeding Level III
				 }
				 else if (rndRow == 7)
				{
					RideType = 103;	//103- Overspeed
				}
				else if (rndRow == 8)
				 {
					 RideType = 100;	//100- Gfence
				 }
			}
			return RideType;
		}

		int GetEventStatus(int eventType)
		{
			int eventStatus;

			if (eventType == 2)
			{
				// Next(1, 20) gives 1 to 19, so about one Harsh Acceleration in 19 is under
				// review; every other event gets a status from 1 to 4.
				bool isUnderReview = rnd.Next(1, 20) == 5;

				if (isUnderReview)
				{
					eventStatus = 5;	//under review
				}
				else
				{
					//1. valid
					//2. invalid
					//3. not available
					//4. partially executed
					eventStatus = rnd.Next(1, 5);
				}
			}
			else
			{
				//1. valid
				//2. invalid
				//3. not available
				//4. partially executed
				eventStatus = rnd.Next(1, 5);
			}

			return eventStatus;
		}

		double? GetEventMaxSpeed(int eventType)
		{
			// Types with no branch here, such as 100, keep a null speed.
			double? maxSpeed = null;

			if (eventType == 132)	//Speeding Level II
			{
				maxSpeed = rnd.Next(70, 81); //70-80 km/h
			}
			else if (eventType == 131)	//Speeding Level I
			{
				maxSpeed = rnd.Next(50, 61); //50-60 km/h
			}
			else if (eventType == 2 ||	//Harsh Acceleration
					 eventType == 130 ||	//Speeding Level III
					 eventType == 103)		//Overspeed
			{
				maxSpeed = rnd.Next(10, 50); //10-49 km/h
			}
			else if (eventType == 1 ||	//Harsh Breaking
					 eventType == 8 ||	//Ignition On
					 eventType == 32)		//Ignition Off
			{
				maxSpeed = 0; //0 km/h
			}

			return maxSpeed;
		}

		double? GetEventMaxGforce(int eventType, int eventStatus)
		{
			// Types with no branch, 100 and 103, keep a null g-force; under-review acceleration
			// gets a higher range than ordinary acceleration.
			double? maxGforce = null;

			if (eventStatus == 5 && eventType == 2) //под просмотр
			{
				maxGforce = rnd.Next(16, 21) / 10.0; //1.6g - 2.0g
			}
			else if (eventType == 2)	//Harsh Acceleration
			{
				maxGforce = rnd.Next(9, 16) / 10.0; //0.9g - 1.5g
			}
			else if (eventType == 130 || //Speeding Level III
					 eventType == 131 || //Speeding Level I
					 eventType == 132)   //Speeding Level II
			{
				maxGforce = rnd.Next(4, 9) / 10.0; //0.4g - 0.8g
			}
			if (eventType == 1 ||		//Harsh Breaking
					 eventType == 8 ||	//Ignition On
					 eventType == 32)		//Ignition Off
			{
				maxGforce = rnd.Next(1, 4) / 10.0; //0.1g - 0.3g
			}

			return maxGforce;
		}

		string GetBrivedorID(int eventType)
		{
			// The number is 1000 to 99999, and the prefix depends on the type: X for types that
			// CommonStrings.IsBrivedorEvent accepts, G for 103, and D otherwise.
			string eventID = rnd.Next(1000, 100000).ToString();
			
			if(CommonStrings.IsBrivedorEvent(eventType))
			{
				eventID = "X" + eventID;
			}
			else if(eventType == 103)
			{
				eventID = "G" + eventID;
			}
			else
			{
				eventID = "D" + eventID;
			}

			return eventID;
		}

		void GetEventReviewsAndScore(int eventType,
								int eventStatus,
								int collisionReviewID,
								out int? eventScore,
								out int? reviewID)
		{
			reviewID = null;
			eventScore = null;

			// Under-review events always get a score: one in 19 becomes a collision scored 4 when
			// a collision review exists, and the rest score 3 or 4. Other events get a review and
			// a score of 1 to 4 only one time in nine.
			if (eventStatus == 5)
			{
				bool isCollision = rnd.Next(1, 20) == 4;

				if (isCollision && collisionReviewID != 0)
				{
					eventScore = 4;
					reviewID = collisionReviewID;
				}
				else
				{
					eventScore = rnd.Next(3, 5);
					// The review can still be null when no non-collision review has that score,
					// while the score stays set.
					reviewID = GetEventReview(eventScore.Value, collisionReviewID, 3);
				}
			}
			else
			{
				bool isReview = rnd.Next(1, 10) == 2;

				if (isReview)
				{
					eventScore = rnd.Next(1, 5);
					reviewID = GetEventReview(eventScore.Value, collisionReviewID, 3);
				}
			}
		}

		int? GetEventReview(int eventScore, int collisionReviewID, int maxReviews)
		{
			int? eventReviewID = null;

			// Matches on score and excludes the collision review, then picks at random among the
			// first maxReviews matches.
			var Reviews = (from r in ReviewsSource.AsEnumerable()
							where r.GetValue<int>("score_value").Value == eventScore
								&& r.GetValue<int>("review_id").Value != collisionReviewID
							select r).ToList();

			int MaxReviews = Reviews.Count;

			if (MaxReviews != 0)
			{
				int rndRow = rnd.Next(1, Math.Min(maxReviews + 1, MaxReviews + 1));

				eventReviewID = Reviews[rndRow - 1].GetValue<int>("review_id").Value;
			}
			return eventReviewID;
		}

		int GetReviewID(string reviewName)
		{
			// The name match ignores case and takes the first matching row; 0 is returned when
			// none match.
			var Reviews = (from r in ReviewsSource.AsEnumerable()
							where r.GetText("review_name").ToLower() == reviewName.ToLower()
							select r).ToList();

			if (Reviews.Count != 0)
			{
				return Reviews[0].GetValue<int>("review_id").Value;
			}

			return 0;
		}
	}
}
