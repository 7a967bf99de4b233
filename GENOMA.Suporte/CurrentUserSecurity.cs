/*
 * Checks whether the current Windows user holds a requested set of file system rights on a file or
 * directory by reading its access rules. The static constructor captures the user's identity and
 * principal once. The public overloads fetch the rules and pass them to the shared evaluator,
 * which applies a rule when it names the user's own SID or a group the principal belongs to. Any
 * matching explicit deny ends the check with false; otherwise an explicit allow wins, then an
 * inherited allow with no inherited deny.
 */
namespace GENOMA.Suporte
{
   using System;
   using System.IO;
   using System.Security.AccessControl;
   using System.Security.Principal;

   public class CurrentUserSecurity
   {
      /// <summary>
      /// Captured once in the static constructor and reused by every check for the rest of the
      /// process.
      /// </summary>
      private static WindowsIdentity _currentUser;
      private static WindowsPrincipal _currentPrincipal;

      static CurrentUserSecurity()
      {
         _currentUser = WindowsIdentity.GetCurrent();
         _currentPrincipal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
      }
      public static bool HasAccess(DirectoryInfo directory, FileSystemRights right)
      {
         // Passing true, true returns both explicit and inherited rules, with identities as SIDs
         // so the role check can cast them to SecurityIdentifier.
         AuthorizationRuleCollection acl = directory.GetAccessControl()
             .GetAccessRules(true, true, typeof(SecurityIdentifier));
         return HasFileOrDirectoryAccess(right, acl);
      }
      /// <summary>
      /// A string path is always treated as a file, never as a directory.
      /// </summary>
      public static bool HasAccess(string file, FileSystemRights right)
         => HasAccess(new FileInfo(file), right);
      public static bool HasAccess(FileInfo file, FileSystemRights right)
      {
         AuthorizationRuleCollection acl = file.GetAccessControl()
             .GetAccessRules(true, true, typeof(SecurityIdentifier));
         return HasFileOrDirectoryAccess(right, acl);
      }
      private static bool HasFileOrDirectoryAccess(FileSystemRights right,
                                                       AuthorizationRuleCollection acl)
      {
         bool allow = false;
         bool inheritedAllow = false;
         bool inheritedDeny = false;

         // Example: requesting Read | Write against an inherited allow of Read | Write and an
         // inherited deny of Write gives false; adding an explicit allow of Read | Write gives
         // true.
         for (int i = 0; i < acl.Count; i++)
         {
            FileSystemAccessRule currentRule = (FileSystemAccessRule)acl[i];
            // If the current rule applies to the current user
            if (_currentUser.User.Equals(currentRule.IdentityReference) ||
                _currentPrincipal.IsInRole((SecurityIdentifier)
                                           currentRule.IdentityReference))
            {

               if (currentRule.AccessControlType.Equals(AccessControlType.Deny))
               {
                  // A deny counts if it covers any requested bit; an allow counts only if it covers
                  // every requested bit, so a rule granting Read alone does not satisfy Read | Write.
                  if ((currentRule.FileSystemRights & right) != 0)
                  {
                     if (currentRule.IsInherited)
                     {
                        inheritedDeny = true;
                     }
                     else
                     { // Non inherited "deny" takes overall precedence.
                        return false;
                     }
                  }
               }
               else if (currentRule.AccessControlType
                                             .Equals(AccessControlType.Allow))
               {
                  if ((currentRule.FileSystemRights & right) == right)
                  {
                     if (currentRule.IsInherited)
                     {
                        inheritedAllow = true;
                     }
                     else
                     {
                        allow = true;
                     }
                  }
               }
            }
         }
         if (allow)
         { // Non inherited allow
            return true;
         }
         if (inheritedAllow && !inheritedDeny)
         { // Inherited allow
            return true;
         }

         // No matching rule at all also ends here as false.
         return false;
      }
   }
}
