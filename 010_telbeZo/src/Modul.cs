/*
 * Attaches a namespace and a name to members of the MainModule enum through a field attribute, and
 * reads them back through extension methods on MainModule. The extension methods find the enum
 * member's field by name and fetch the attribute through a reflection helper; members without the
 * attribute yield empty strings. Two small holders pair a SoftwareModules value with a location
 * permission type or with a department visibility flag.
 */
using System;
using System.Reflection;
using DevExpress.XtraEditors;


namespace telbeZo
{
    /// <summary>
    /// AllowMultiple is false, so each enum member carries at most one namespace and name pair.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = true, AllowMultiple = false)]
    public class MainModuleAttribute : Attribute
    {
        public string Namespace { get;private set; }

        public string Name { get; private set; }

        public MainModuleAttribute(string Namespace, string Name)
        {
            this.Namespace = Namespace;
            this.Name = Name;
        }
    }

    public static class MainModuleExt
    {
        public static string Namespace(this MainModule mainModule)
        {
            var attr = GetAttribute(mainModule);
            if (attr == null)
            {
                // A member without the attribute gives an empty string rather than null.
                return string.Empty;
            }
            return attr.Namespace;
        }
        public static string Name(this MainModule mainModule)
        {
            var attr = GetAttribute(mainModule);
            if (attr == null)
            {
                return string.Empty;
            }
            return attr.Name;
        }
        /// <summary>
        /// Attributes on enum members sit on the enum's public static fields, so the value is first
        /// turned into its member name with Enum.GetName and that name is used to fetch the field.
        /// </summary>
        static MainModuleAttribute GetAttribute(MainModule mainModule)
        {
            var type = typeof(MainModule);
            var strValue = Enum.GetName(type, mainModule);
            FieldInfo field = type.GetField(strValue);
            var attr = quaviVia.Settings.Reflection.GetAttribute<MainModuleAttribute>(field);
            return attr;
        }
    }


    /// <summary>
    /// All three values are set only in the constructor and exposed through getters alone, so an
    /// instance never changes after creation.
    /// </summary>
    class PermissionLocation
    {
        SoftwareModules sowftwareModule;
        int locationID;
        UserPermisionType permissionType;

        public SoftwareModules SoftwareModule
        {
            get { return sowftwareModule; }
        }
        public int LocationID
        {
            get { return locationID; }
        }
        public UserPermisionType PermissionType
        {
            get { return permissionType; }
        }
        public PermissionLocation(SoftwareModules sowftwareModule, int locationID, UserPermisionType permissionType)
        {
            this.sowftwareModule = sowftwareModule;
            this.locationID = locationID;
            this.permissionType = permissionType;
        }
    }

    /// <summary>
    /// As with PermissionLocation, the values are fixed at construction, here with a visibility
    /// flag in place of a permission type.
    /// </summary>
    class PermissionDepartment
    {
        SoftwareModules sowftwareModule;
        int departmentID;
        bool visible;

        public SoftwareModules SoftwareModule
        {
            get { return sowftwareModule; }
        }
        public int DepartmentID
        {
            get { return departmentID; }
        }
        public bool Visible
        {
            get { return visible; }
        }

        public PermissionDepartment(SoftwareModules sowftwareModule, int departmentID, bool visible)
        {
            this.sowftwareModule = sowftwareModule;
            this.departmentID = departmentID;
            this.visible = visible;
        }
    }
}
