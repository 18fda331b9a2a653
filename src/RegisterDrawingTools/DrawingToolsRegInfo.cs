/*
 * Holds registration details for an add-in whose work lives in the native DrawingTools.dll. Main
 * passes the command-line arguments and a new instance to Utils.DoAddInRegistration and returns
 * its result as the exit code. Register and Unregister forward to the library's DllRegisterServer
 * and DllUnregisterServer exports.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using InventorRegistration;

namespace RegisterDrawingTools
{
   internal class DrawingToolsRegInfo : IAddInRegistrationInfo
	{
      private string m_guidStr = "{7379E27F-BB17-49f5-87FE-F73A2246F8B2}";
      private string m_descriptiveName = "RegisterDrawingTools";
      /// <summary>
      /// This is the path of the running assembly, not of DrawingTools.dll.
      /// </summary>
      private string m_executablePath = Assembly.GetExecutingAssembly().Location;
      /// <summary>
      /// Holds a single rule, set in the constructor; the getter returns this same array.
      /// </summary>
      private VersionSupportRule[] m_supportedVersions = new VersionSupportRule[1];

      /// <summary>
      /// The library is loaded on first call, so a missing DrawingTools.dll raises
      /// DllNotFoundException from Register or Unregister, not during construction.
      /// </summary>
      [DllImport("DrawingTools.dll", EntryPoint = "DllRegisterServer")]
      internal static extern void Register_DrawingTools();

      [DllImport("DrawingTools.dll", EntryPoint = "DllUnregisterServer")]
      internal static extern void Unregister_DrawingTools();

      public DrawingToolsRegInfo()
		{
         m_supportedVersions[0] = new VersionSupportRule(VersionSupportType.SupportsGreaterThanOrEqualVersion, "12..");
		}

      #region IAddInRegistrationInfo Members

      public string GuidString
      {
         get { return m_guidStr; }
      }

      public string DescriptiveName
      {
         get { return m_descriptiveName; }
      }

      public string ExecutablePath
      {
         get { return m_executablePath; }
      }

      public VersionSupportRule[] SupportedVersions
      {
         get { return m_supportedVersions; }
      }

      public void Register()
      {
         Register_DrawingTools();
      }

      public void Unregister()
      {
         Unregister_DrawingTools();
      }
      #endregion
        /// <summary>
        /// Runs the main thread in a single-threaded COM apartment.
        /// </summary>
        [STAThread]
        static public int Main(string[] args)
        {
            return Utils.DoAddInRegistration(args, new DrawingToolsRegInfo());
        }
    }
}
