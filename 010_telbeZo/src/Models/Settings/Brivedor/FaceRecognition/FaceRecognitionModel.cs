/*
 * Binds three face recognition settings to a one-row "FaceRecognition" table in the DataSet given
 * as the module parameter. LoadingData resets the table to a single row filled from MainSettings.
 * SaveData copies the row back into MainSettings, with a fallback value when a column has none. It
 * then writes the settings to the database one by one and stops at the first failure.
 */
using quaviVia.Settings;
using System.Data;

namespace telbeZo.Models.Settings.Brivedor.FaceRecognition
{
	public class FaceRecognitionModel : BaseModel
	{
		internal DataTable Source
		{
			get
			{
				DataSet set = this.Parameter as DataSet;
				return set.Tables["FaceRecognition"];
			}
		}

		/// <summary>
		/// Always the first row, which exists only after LoadingData has added it.
		/// </summary>
		private DataRow Line { get { return this.Source.Rows[0]; } }

		public FaceRecognitionModel() { }

		protected override bool LoadingData(object param = null)
		{
			// Clearing first keeps exactly one row, so Line always refers to the freshly loaded
			// values.
			this.Source.Clear();
			this.Source.Rows.Add(this.Source.NewRow());
			// Ativa recurso de Face Recognition
			this.Line["feature_enabled"] = MainSettings.ActivateFaceRecognition;
			// Ativa demo
			this.Line["recognition_demo_enabled"] = MainSettings.ActivateFaceRecognitionDemo;
			// Mínimo de faces para habilitar treinamento
			this.Line["minimum_faces"] = MainSettings.MinimumFacesTraining;

			return true;
		}

		internal bool SaveData()
		{
			// Ativa Face Recognition
			MainSettings.ActivateFaceRecognition = this.Line.GetValue<bool>("feature_enabled", MainSettings.ActivateFaceRecognition).Value;
			// Ativa demo
			MainSettings.ActivateFaceRecognitionDemo = this.Line.GetValue<bool>("recognition_demo_enabled", MainSettings.ActivateFaceRecognition).Value;
			// Mínimo de faces para habilitar treinamento
			MainSettings.MinimumFacesTraining = this.Line.GetValue<int>("minimum_faces", MainSettings.MinimumFacesTraining).Value;

			// Each update runs only if the previous one succeeded; booleans are stored as integer
			// text.
			bool result = true;
			if (result) { result = DbSettings.UpdateSettings(SettingsType.ActivateFaceRecognition, Conversion.ToIntFromBool(MainSettings.ActivateFaceRecognition).ToString(), false); }
			if (result) { result = DbSettings.UpdateSettings(SettingsType.ActivateFaceRecognitionDemo, Conversion.ToIntFromBool(MainSettings.ActivateFaceRecognitionDemo).ToString(), false); }
			if (result) { result = DbSettings.UpdateSettings(SettingsType.MinimumFacesTraining, MainSettings.MinimumFacesTraining.ToString(), false); }
			return result;
		}
	}
}
