using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;

namespace InstallBaseStation
{
   /// <summary>
   /// Lets installer tools such as InstallUtil find and run this class: the install creates the
   /// local database or patches it to the current version.
   /// </summary>
   [RunInstaller(true)]
   public class InstallMain : Installer
   {
      public override void Install(IDictionary stateSaver)
      {
         base.Install(stateSaver);

         bool existsDatabase;
         string error;
         if (!Patch.PatchDatabase.Patch(out existsDatabase, out error))
         {
            throw new InstallException(error);
         }
      }
   }
}
