// Stand-in for Autodesk's InventorRegistration library, without the Windows registry.
using System;

namespace InventorRegistration
{
   public interface IAddInRegistrationInfo
   {
      string GuidString { get; }
      string DescriptiveName { get; }
      string ExecutablePath { get; }
      VersionSupportRule[] SupportedVersions { get; }
      void Register();
      void Unregister();
   }

   public enum VersionSupportType
   {
      SupportsGreaterThanOrEqualVersion
   }

   public record VersionSupportRule(VersionSupportType Type, string Version);

   public static class Utils
   {
      public static int DoAddInRegistration(string[] args, IAddInRegistrationInfo info)
      {
         if (args.Length == 0)
         {
            info.Register();
            var rules = Array.ConvertAll(info.SupportedVersions, rule => rule.Type + " " + rule.Version);
            Console.WriteLine($"Registered {info.DescriptiveName} {info.GuidString}: {string.Join(", ", rules)}");
            return 0;
         }
         if (args.Length == 1 && args[0] == "/u")
         {
            info.Unregister();
            Console.WriteLine($"Unregistered {info.DescriptiveName} {info.GuidString}");
            return 0;
         }
         Console.Error.WriteLine("Usage: RegisterDrawingTools [/u]");
         return 1;
      }
   }
}
