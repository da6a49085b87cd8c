using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace telbeZo.Common.Scores
{
    /// <summary>
    /// Picks one event score of the scores source (score_id / score_name) for a search field.
    /// </summary>
    public class UCScores : XtraUserControl
    {
        private ComboBox comboScores;

        public UCScores()
        {
            comboScores = new ComboBox();
            comboScores.Dock = DockStyle.Fill;
            comboScores.DropDownStyle = ComboBoxStyle.DropDownList;
            comboScores.DisplayMember = "score_name";
            comboScores.ValueMember = "score_id";
            // The picker is as high as its combo, which its font sets: a layout item keeps that height.
            comboScores.SizeChanged += (s, e) => MinimumSize = MaximumSize = new System.Drawing.Size(0, comboScores.Height);
            this.Controls.Add(comboScores);
        }

        /// <summary>
        /// The scores offered.
        /// </summary>
        public DataTable ScoresSource
        {
            set { comboScores.DataSource = value; comboScores.SelectedIndex = -1; }
        }

        /// <summary>
        /// Whether a score is chosen.
        /// </summary>
        public bool scoreSelected
        {
            get { return comboScores.SelectedValue != null && comboScores.SelectedValue != DBNull.Value; }
        }

        /// <summary>
        /// Writes the chosen score to the field of the binding source.
        /// </summary>
        public void Bind(BindingSource bindingSource, string fieldName)
        {
            comboScores.DataBindings.Clear();
            comboScores.DataBindings.Add("SelectedValue", bindingSource, fieldName, true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
