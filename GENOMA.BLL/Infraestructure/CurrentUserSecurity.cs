/*
 * Decides whether the current Windows user holds a given file-system right on a file or directory
 * by reading its access rules. The static constructor captures the identity and principal once, so
 * later changes of the thread identity are not seen. The HasAccess overloads fetch explicit and
 * inherited rules as SIDs and evaluate them in HasFileOrDirectoryAccess. Explicit deny wins first,
 * then explicit allow. Inherited allow counts only when no inherited deny applies.
 */
using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace GENOMA.BLL.Infraestructure
{
    public class CurrentUserSecurity
    {
        private static WindowsIdentity _currentUser;
        private static WindowsPrincipal _currentPrincipal;

        static CurrentUserSecurity()
        {
            _currentUser = WindowsIdentity.GetCurrent();
            _currentPrincipal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
        }

        public static bool HasAccess(DirectoryInfo directory, FileSystemRights right)
        {
            // Get the collection of authorization rules that apply to the directory.
            AuthorizationRuleCollection acl = directory.GetAccessControl()
                .GetAccessRules(true, true, typeof(SecurityIdentifier));
            return HasFileOrDirectoryAccess(right, acl);
        }

        public static bool HasAccess(string file, FileSystemRights right)
        {
            // The path is always treated as a file.
            return HasAccess(new FileInfo(file), right);
        }

        public static bool HasAccess(FileInfo file, FileSystemRights right)
        {
            // Get the collection of authorization rules that apply to the file.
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

            // Every rule is scanned. An explicit deny returns immediately, while other matches
            // only set flags, so the result does not depend on rule order.
            for (int i = 0; i < acl.Count; i++)
            {
                // A rule applies when its SID is the user's own SID or a group the user belongs
                // to, as checked by IsInRole.
                var currentRule = (FileSystemAccessRule) acl[i];
                // If the current rule applies to the current user.
                if (_currentUser.User.Equals(currentRule.IdentityReference) ||
                    _currentPrincipal.IsInRole((SecurityIdentifier) currentRule.IdentityReference))
                {
                    if (currentRule.AccessControlType.Equals(AccessControlType.Deny))
                    {
                        // A rule counts only if it covers every bit of the requested right. For
                        // example, asking for Read|Write against a rule granting only Read gives
                        // (Read & (Read|Write)) == Read, which is not equal to the request, so the
                        // rule is skipped.
                        if ((currentRule.FileSystemRights & right) == right)
                        {
                            if (currentRule.IsInherited)
                            {
                                // This is recorded rather than returned, because an explicit allow
                                // found later still overrides it.
                                inheritedDeny = true;
                            }
                            else
                            {
                                // Non inherited "deny" takes overall precedence.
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
            {
                // Non inherited "allow" takes precedence over inherited rules.
                return true;
            }

            // With no explicit allow, access needs an inherited allow and no inherited deny. When
            // no rule matches at all, the result is false.
            return inheritedAllow && !inheritedDeny;
        }
    }
}
