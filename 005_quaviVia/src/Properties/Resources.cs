/*
 * Gives typed access to the bitmaps embedded in the assembly's resources. Every property is served
 * by one shared ResourceManager, created on first use, and each property looks up its image by a
 * fixed key under the culture held in Culture. When Culture is left null, lookups follow the
 * thread's CurrentUICulture and fall back to the neutral resources. No call order is required: any
 * property may be read first, and that read creates the manager.
 */
namespace quaviVia.Properties {
    /// <summary>
    ///   Classe de ressource fortement typée destinée, entre autres, à la consultation des chaˆnes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Cached manager, filled on the first ResourceManager read and reused by every property
        /// afterwards.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null until Culture is assigned; a null culture makes every lookup use the thread's
        /// CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The base name must equal the manifest name of the embedded resources; if the
                // namespace or file is renamed without regenerating, the first lookup throws
                // MissingManifestResourceException.
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("quaviVia.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // The field is static, so setting a culture affects all later lookups from every
            // thread.
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        /// Looks up "attach" with resourceCulture and casts the result to Bitmap; a missing key
        /// gives null, and a non-image entry throws InvalidCastException.
        /// </summary>
        internal static System.Drawing.Bitmap attach {
            get {
                // Bitmaps are deserialized anew on each GetObject call, so every read returns a
                // fresh image that the caller owns.
                object obj = ResourceManager.GetObject("attach", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Same lookup under key "button_close"; repeated reads, for instance once per paint,
        /// allocate a new Bitmap each time.
        /// </summary>
        internal static System.Drawing.Bitmap button_close {
            get {
                object obj = ResourceManager.GetObject("button_close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "disabled_camera"; with Culture null, the satellite for CurrentUICulture is tried
        /// before the neutral image.
        /// </summary>
        internal static System.Drawing.Bitmap disabled_camera {
            get {
                object obj = ResourceManager.GetObject("disabled_camera", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "distractions_event"; the key text must match the resource entry exactly, case
        /// included.
        /// </summary>
        internal static System.Drawing.Bitmap distractions_event {
            get {
                object obj = ResourceManager.GetObject("distractions_event", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "driver_key"; returns null if the entry is absent from both the culture-specific and
        /// the neutral resources.
        /// </summary>
        internal static System.Drawing.Bitmap driver_key {
            get {
                object obj = ResourceManager.GetObject("driver_key", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "driver_key_error", a separate entry from "driver_key"; the two images are loaded
        /// independently.
        /// </summary>
        internal static System.Drawing.Bitmap driver_key_error {
            get {
                object obj = ResourceManager.GetObject("driver_key_error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "drowsiness_event"; the cast makes no copy, it only types the freshly deserialized
        /// object.
        /// </summary>
        internal static System.Drawing.Bitmap drowsiness_event {
            get {
                object obj = ResourceManager.GetObject("drowsiness_event", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "eye_normal"; it pairs by name with eye_pressed but shares no state with it.
        /// </summary>
        internal static System.Drawing.Bitmap eye_normal {
            get {
                object obj = ResourceManager.GetObject("eye_normal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "eye_pressed"; each read returns a distinct Bitmap, so two reads compared by
        /// reference are never equal.
        /// </summary>
        internal static System.Drawing.Bitmap eye_pressed {
            get {
                object obj = ResourceManager.GetObject("eye_pressed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "face_recognized"; the first access from any property creates the shared manager.
        /// </summary>
        internal static System.Drawing.Bitmap face_recognized {
            get {
                object obj = ResourceManager.GetObject("face_recognized", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "face_recognized_event", a separate entry from "face_recognized".
        /// </summary>
        internal static System.Drawing.Bitmap face_recognized_event {
            get {
                object obj = ResourceManager.GetObject("face_recognized_event", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "file"; the short name is only a resource key and has no link to file I/O.
        /// </summary>
        internal static System.Drawing.Bitmap file {
            get {
                object obj = ResourceManager.GetObject("file", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "file_report"; same lookup, returning null when the entry is missing.
        /// </summary>
        internal static System.Drawing.Bitmap file_report {
            get {
                object obj = ResourceManager.GetObject("file_report", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "file_rich"; the culture is taken from the static field at the moment of the call,
        /// not from when the manager was built.
        /// </summary>
        internal static System.Drawing.Bitmap file_rich {
            get {
                object obj = ResourceManager.GetObject("file_rich", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Looks up the logo entry under its own key in the same way.
        /// </summary>
        internal static System.Drawing.Bitmap brivedor_logo {
            get {
                object obj = ResourceManager.GetObject("brivedor_logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "ignition"; distinct from the _off, _on and _start variants below, each of which is
        /// its own entry.
        /// </summary>
        internal static System.Drawing.Bitmap ignition {
            get {
                object obj = ResourceManager.GetObject("ignition", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "ignition_off"; a cast failure here throws rather than returning null.
        /// </summary>
        internal static System.Drawing.Bitmap ignition_off {
            get {
                object obj = ResourceManager.GetObject("ignition_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "ignition_on"; disposing the returned Bitmap does not affect later reads, which
        /// deserialize again.
        /// </summary>
        internal static System.Drawing.Bitmap ignition_on {
            get {
                object obj = ResourceManager.GetObject("ignition_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "ignition_start"; uses the same shared manager and culture.
        /// </summary>
        internal static System.Drawing.Bitmap ignition_start {
            get {
                object obj = ResourceManager.GetObject("ignition_start", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "legend"; a missing resource file surfaces here as MissingManifestResourceException.
        /// </summary>
        internal static System.Drawing.Bitmap legend {
            get {
                object obj = ResourceManager.GetObject("legend", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "map_event"; returned as a Bitmap, ready to assign to image properties.
        /// </summary>
        internal static System.Drawing.Bitmap map_event {
            get {
                object obj = ResourceManager.GetObject("map_event", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "map_off"; paired by name with map_on but looked up separately.
        /// </summary>
        internal static System.Drawing.Bitmap map_off {
            get {
                object obj = ResourceManager.GetObject("map_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "map_on"; nothing caches the result, so toggling between the on and off images
        /// re-reads both.
        /// </summary>
        internal static System.Drawing.Bitmap map_on {
            get {
                object obj = ResourceManager.GetObject("map_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "map_play"; identical lookup pattern.
        /// </summary>
        internal static System.Drawing.Bitmap map_play {
            get {
                object obj = ResourceManager.GetObject("map_play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "pin_current"; each call yields an independent image that can be modified without
        /// changing the stored resource.
        /// </summary>
        internal static System.Drawing.Bitmap pin_current {
            get {
                object obj = ResourceManager.GetObject("pin_current", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "pin_end"; returns null when missing and throws on a wrong type, as above.
        /// </summary>
        internal static System.Drawing.Bitmap pin_end {
            get {
                object obj = ResourceManager.GetObject("pin_end", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "pin_impact"; uses resourceCulture, so an assigned Culture overrides the UI culture
        /// here too.
        /// </summary>
        internal static System.Drawing.Bitmap pin_impact {
            get {
                object obj = ResourceManager.GetObject("pin_impact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "pin_start"; distinct from "pin_start_end", which is its own entry.
        /// </summary>
        internal static System.Drawing.Bitmap pin_start {
            get {
                object obj = ResourceManager.GetObject("pin_start", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "pin_start_end"; looked up whole, not composed from pin_start and pin_end.
        /// </summary>
        internal static System.Drawing.Bitmap pin_start_end {
            get {
                object obj = ResourceManager.GetObject("pin_start_end", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "player_back"; same manager-backed lookup.
        /// </summary>
        internal static System.Drawing.Bitmap player_back {
            get {
                object obj = ResourceManager.GetObject("player_back", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "player_back_second"; independent of player_back.
        /// </summary>
        internal static System.Drawing.Bitmap player_back_second {
            get {
                object obj = ResourceManager.GetObject("player_back_second", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "player_forward"; returns a new Bitmap on each read.
        /// </summary>
        internal static System.Drawing.Bitmap player_forward {
            get {
                object obj = ResourceManager.GetObject("player_forward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "player_forward_second"; a separate entry from player_forward.
        /// </summary>
        internal static System.Drawing.Bitmap player_forward_second {
            get {
                object obj = ResourceManager.GetObject("player_forward_second", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "player_impact"; distinct from "pin_impact" despite the similar name.
        /// </summary>
        internal static System.Drawing.Bitmap player_impact {
            get {
                object obj = ResourceManager.GetObject("player_impact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "player_pause"; swapping with player_play on each toggle deserializes the image
        /// again.
        /// </summary>
        internal static System.Drawing.Bitmap player_pause {
            get {
                object obj = ResourceManager.GetObject("player_pause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "player_play"; same pattern.
        /// </summary>
        internal static System.Drawing.Bitmap player_play {
            get {
                object obj = ResourceManager.GetObject("player_play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "player_seekend"; culture-aware lookup with neutral fallback.
        /// </summary>
        internal static System.Drawing.Bitmap player_seekend {
            get {
                object obj = ResourceManager.GetObject("player_seekend", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "player_seekstart"; a missing entry yields null.
        /// </summary>
        internal static System.Drawing.Bitmap player_seekstart {
            get {
                object obj = ResourceManager.GetObject("player_seekstart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "player_snapshot"; the explicit cast throws InvalidCastException for a non-bitmap
        /// entry.
        /// </summary>
        internal static System.Drawing.Bitmap player_snapshot {
            get {
                object obj = ResourceManager.GetObject("player_snapshot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "player_stop"; reading it has no effect besides creating the manager on first use.
        /// </summary>
        internal static System.Drawing.Bitmap player_stop {
            get {
                object obj = ResourceManager.GetObject("player_stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "player_switch"; same lookup.
        /// </summary>
        internal static System.Drawing.Bitmap player_switch {
            get {
                object obj = ResourceManager.GetObject("player_switch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "player_volume"; paired by name with player_volume_mute.
        /// </summary>
        internal static System.Drawing.Bitmap player_volume {
            get {
                object obj = ResourceManager.GetObject("player_volume", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "player_volume_mute"; looked up independently of player_volume.
        /// </summary>
        internal static System.Drawing.Bitmap player_volume_mute {
            get {
                object obj = ResourceManager.GetObject("player_volume_mute", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "road_original"; separate from road_snap.
        /// </summary>
        internal static System.Drawing.Bitmap road_original {
            get {
                object obj = ResourceManager.GetObject("road_original", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "road_snap"; same lookup and ownership rules.
        /// </summary>
        internal static System.Drawing.Bitmap road_snap {
            get {
                object obj = ResourceManager.GetObject("road_snap", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// Key "vehicle_detected"; as with every property here, a null Culture means
        /// CurrentUICulture decides which satellite is searched first.
        /// </summary>
        internal static System.Drawing.Bitmap vehicle_detected {
            get {
                object obj = ResourceManager.GetObject("vehicle_detected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
