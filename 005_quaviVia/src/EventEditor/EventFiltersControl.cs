// Stand-in: part of the event editor, whose filters and detections were native vision code that
// can't be had here. This plain control lists the actions that can be placed and adds the chosen
// one to the timeline at the second being played.
using System;
using System.Linq;
using System.Windows.Forms;
using quaviVia.EventEditor.PlayerActions;

namespace quaviVia.EventEditor
{
    public class EventFiltersControl : UserControl
    {
        private ListBox listActions;
        private NumericUpDown numericLength;
        private Button buttonAdd;

        internal EventEditorControl Editor { get; set; }

        public EventFiltersControl()
        {
            listActions = new ListBox();
            listActions.Dock = DockStyle.Fill;
            numericLength = new NumericUpDown();
            numericLength.Minimum = 1;
            numericLength.Maximum = 3600;
            numericLength.Value = 5;
            numericLength.Dock = DockStyle.Bottom;
            buttonAdd = new Button();
            buttonAdd.Text = "Add";
            buttonAdd.Dock = DockStyle.Bottom;
            buttonAdd.Click += buttonAdd_Click;
            this.Controls.Add(listActions);
            this.Controls.Add(numericLength);
            this.Controls.Add(buttonAdd);
            this.Name = "EventFiltersControl";
            SetActions(false);
        }

        /// <summary>
        /// Every action, the vehicle and lane detection only with enableCV.
        /// </summary>
        internal void SetActions(bool enableCV)
        {
            listActions.Items.Clear();
            foreach (ActionType actionType in Enum.GetValues(typeof(ActionType)).Cast<ActionType>()
                .Where(a => enableCV || (a != ActionType.VehicleDetection && a != ActionType.LaneDetection)))
            {
                listActions.Items.Add(actionType);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (Editor != null && listActions.SelectedItem != null)
            {
                Editor.AddAction((ActionType)listActions.SelectedItem, (int)numericLength.Value);
            }
        }
    }
}
