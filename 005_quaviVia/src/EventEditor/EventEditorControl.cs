// Stand-in: the event editor ran the event through native video and vision code (the 011 wrapper
// over absent C++: filters, vehicle and lane detection), which can't be had here. This plain control
// plays the event with quaviVia.Player.PlayerControl and keeps the actions the user places on the
// timeline (the scheduler control); the vision actions are offered only when EnableCV is set.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using quaviVia.EventEditor.PlayerActions;
using quaviVia.Player;

namespace quaviVia.EventEditor
{
    public class EventEditorControl : UserControl
    {
        #region Variables
        private PlayerControl player;
        private EventEditorSchedulerControl schedulerControl;
        private EventFiltersControl filtersControl;
        private bool enableCV;
        #endregion

        #region Properties
        public bool ShowInsideMovie { get; set; }
        public bool AddAudio { get; set; }

        /// <summary>
        /// Vehicle and lane detection may be placed on the timeline.
        /// </summary>
        public bool EnableCV
        {
            get
            {
                return enableCV;
            }
            set
            {
                enableCV = value;
                if (filtersControl != null)
                {
                    filtersControl.SetActions(value);
                }
            }
        }

        public EventEditorSchedulerControl SchedulerControl
        {
            get { return schedulerControl; }
            set { schedulerControl = value; }
        }

        public EventFiltersControl FiltersControl
        {
            get
            {
                return filtersControl;
            }
            set
            {
                filtersControl = value;
                if (filtersControl != null)
                {
                    filtersControl.Editor = this;
                    filtersControl.SetActions(enableCV);
                }
            }
        }
        #endregion

        public event EventHandler<EventLoadedArgs> EventLoaded;

        public EventEditorControl()
        {
            player = new PlayerControl();
            player.Dock = DockStyle.Fill;
            this.Controls.Add(player);
            this.Name = "EventEditorControl";
        }

        /// <summary>
        /// Reads the event into the player and an empty timeline of its length; EventLoaded tells
        /// whether it could be read.
        /// </summary>
        public void LoadEvent(string eventPath)
        {
            player.showInsideMovie = ShowInsideMovie;
            player.addAudio = AddAudio;
            player.LoadEvent(eventPath, string.Empty);
            bool loaded = player.eventPath != string.Empty && player.TotalSeconds > 0;
            if (schedulerControl != null)
            {
                schedulerControl.Reset(loaded ? player.TotalSeconds : 0);
            }
            if (EventLoaded != null)
            {
                EventLoaded(this, new EventLoadedArgs(loaded));
            }
        }

        public void Clear()
        {
            player.CleanUp();
            if (schedulerControl != null)
            {
                schedulerControl.Reset(0);
            }
        }

        /// <summary>
        /// Writes the event being edited, with the actions placed on the timeline, as a new event file
        /// and its thumbnail.
        /// </summary>
        public bool WriteEvent(string newEventPath, string thumbnailPath, out string error)
        {
            if (player.eventPath == string.Empty)
            {
                error = "No event is loaded !";
                return false;
            }
            List<EventEditorAction> actions = schedulerControl != null ? schedulerControl.Actions : new List<EventEditorAction>();
            return EventWriter.WriteEvent(player.eventPath, actions, newEventPath, thumbnailPath, out error);
        }

        /// <summary>
        /// Places an action on the timeline from the second being played, for length seconds.
        /// </summary>
        internal void AddAction(ActionType actionType, int length)
        {
            if (schedulerControl == null || player.eventPath == string.Empty)
            {
                return;
            }
            int start = player.currentSecond;
            schedulerControl.AddAction(new EventEditorAction() { actionType = actionType, startSecond = start, endSecond = Math.Min(player.TotalSeconds, start + length) });
        }
    }
}
