/*
 * Wraps a PlayerControl that callers assign through Player, and forwards panels, options, notes,
 * events and loading calls to it. Every forward first checks for a control and does nothing when
 * none is set. For that reason, Player has to be assigned before any other member is used.
 * LoadEvent copies the event's details to the control, applies player settings chosen by the event
 * path, then loads the event.
 */
#region Packages
using quaviVia;
using quaviVia.Player;
using quaviVia.Player.CustomImage;
using quaviVia.Player.Effects;
using quaviVia.Player.Notes;
using quaviVia.Settings;
using telbeZo.Common;
using System;
using System.Collections.Generic;
#endregion
namespace telbeZo.Models.Events
{
    class PlayerX1
    {
        #region Properties

        /// <summary>
        /// Holds the only state in the class; every other member reads or writes through it.
        /// </summary>
        private PlayerControl player;

        public PlayerControl Player
        {
            get
            {
                return player;
            }
            set
            {
                player = value;
            }
        }

        /// <summary>
        /// This and the following panel and option properties are write-only. A value set while no
        /// control is assigned is lost and is not applied to a control assigned later.
        /// </summary>
        public PlayerMap PlayerMap
        {
            set
            {
                if (player != null)
                {
                    player.PlayerMap = value;
                }
            }
        }

        public PlayerSpeed PlayerSpeed
        {
            set
            {
                if (player != null)
                {
                    player.PlayerSpeed = value;
                }
            }
        }

        public PlayerGforce PlayerGforce
        {
            set
            {
                if (player != null)
                {
                    player.PlayerGforce = value;
                }
            }
        }

        public PlayerInfo PlayerInfo
        {
            set
            {
                if (player != null)
                {
                    player.PlayerInfo = value;
                }
            }
        }

        /// <summary>
        /// Returns null when no control is set, so callers cannot tell that case apart from a
        /// control that holds a null list.
        /// </summary>
        public List<PlayerNote> PlayerNotes
        {
            get
            {
                if (player != null)
                {
                    return player.PlayerNotes;
                }
                return null;
            }
            set
            {
                if (player != null)
                {
                    player.PlayerNotes = value;
                }
            }
        }

        /// <summary>
        /// Handlers are attached to the control that is current at the time. A handler added before
        /// Player is set is dropped. Removing a handler after Player has been replaced targets the
        /// new control, not the one it was added to.
        /// </summary>
        public event OnLaunchExportFromOutsideHandler OnLaunchExportFromOutside
        {
            add
            {
                if (player != null)
                {
                    player.OnLaunchExportFromOutside += value;
                }
            }
            remove
            {
                if (player != null)
                {
                    player.OnLaunchExportFromOutside -= value;
                }
            }
        }

        public event OnLaunchEmailFromOutsideHandler OnLaunchEmailFromOutside
        {
            add
            {
                if (player != null)
                {
                    player.OnLaunchEmailFromOutside += value;
                }
            }
            remove
            {
                if (player != null)
                {
                    player.OnLaunchEmailFromOutside -= value;
                }
            }
        }

        public event EventHandler<EffectsArgs> OnLaunchEffectsFromOutside
        {
            add
            {
                if (player != null)
                {
                    player.OnLaunchEffectsFromOutside += value;
                }
            }
            remove
            {
                if (player != null)
                {
                    player.OnLaunchEffectsFromOutside -= value;
                }
            }
        }

        public event EventHandler<ImageUnsharpArgs> OnLaunchImageUnsharpFromOutside
        {
            add
            {
                if (player != null)
                {
                    player.OnLaunchImageUnsharpFromOutside += value;
                }
            }
            remove
            {
                if (player != null)
                {
                    player.OnLaunchImageUnsharpFromOutside -= value;
                }
            }
        }

        public event OnLaunchZoomX2FromOutsideHandler OnLaunchZoomX2FromOutside
        {
            add
            {
                if (player != null)
                {
                    player.OnLaunchZoomX2FromOutside += value;
                }
            }
            remove
            {
                if (player != null)
                {
                    player.OnLaunchZoomX2FromOutside -= value;
                }
            }
        }

        public event EventHandler<PlayerCustomImageArgs> OnLaunchCustomImageFromOutside
        {
            add
            {
                if (player != null)
                {
                    player.OnLaunchCustomImageFromOutside += value;
                }
            }
            remove
            {
                if (player != null)
                {
                    player.OnLaunchCustomImageFromOutside -= value;
                }
            }
        }

        public bool useMiles
        {
            set
            {
                if (player != null)
                {
                    player.useMiles = value;
                }
            }
        }

        public bool autoPlay
        {
            set
            {
                if (player != null)
                {
                    player.autoPlay = value;
                }
            }
        }

        public bool addAudio
        {
            set
            {
                if (player != null)
                {
                    player.addAudio = value;
                }
            }
        }

        public bool showInsideMovie
        {
            set
            {
                if (player != null)
                {
                    player.showInsideMovie = value;
                }
            }
        }

        public bool snapshotMap
        {
            set
            {
                if (player != null)
                {
                    player.snapshotMap = value;
                }
            }
        }

        public bool snapshotGraphicSpeed
        {
            set
            {
                if (player != null)
                {
                    player.snapshotGraphicSpeed = value;
                }
            }
        }

        public bool addStatistics
        {
            set
            {
                if (player != null)
                {
                    player.addStatistics = value;
                }
            }
        }

        /// <summary>
        /// Null means no control is set, not that playback is at second zero.
        /// </summary>
        public int? currentSecond
        {
            get
            {
                if (player != null)
                {
                    return player.currentSecond;
                }
                return null;
            }
        }

        /// <summary>
        /// An empty string is returned when no control is set.
        /// </summary>
        public string eventPath
        {
            get
            {
                if (player != null)
                {
                    return player.eventPath;
                }
                return string.Empty;
            }
        }

        #endregion

        /// <summary>
        /// Returns with nothing done if no control is set. The showInsideMovie and addAudio values
        /// are taken from the settings for this event path, so they overwrite anything set earlier
        /// through the matching properties.
        /// </summary>
        public void LoadEvent(string eventPath, string backupEventPath, string serialNumber, string vehicleName, string driverName,
                              string eventType, DateTime eventDate, string brivedorID, bool allowExport, bool allowEmail)
        {
            if (player == null)
            {
                return;
            }

            player.serialNumber = serialNumber;
            player.vehicleName = vehicleName;
            player.driverName = driverName;
            player.eventType = eventType;
            player.eventDate = eventDate;
            player.brivedorID = brivedorID;
            player.allowExport = allowExport;
            player.allowEmail = allowEmail;
            player.showInsideMovie = MainSettings.PlayerSettings.ShowInsideMovie(eventPath);
            player.addAudio = MainSettings.PlayerSettings.EnablePlayerSound(eventPath);
            // The load is called last, so the control already holds every detail and option set
            // above when it loads the event.
            player.LoadEvent(eventPath, backupEventPath);
        }

        /// <summary>
        /// Does nothing when no control is set; otherwise it passes the call to the control.
        /// </summary>
        public void CleanUp()
        {
            if (player == null)
            {
                return;
            }

            player.CleanUp();
        }
    }
}
