/*
 * Adds an allow rule for a Windows account to a directory's access control list, granting either
 * Modify or ReadAndExecute rights. Subfolders and files inherit these rights. Both methods return
 * false without changing anything when the account name or folder is empty or the folder does not
 * exist. They return true once the updated list has been written back.
 */
using System.Security.AccessControl;
using System.IO;

namespace CustomAct1
{
    public class NTFS
    {
        public static bool GrantModifyAccessToFolder(string windowsAccountUserName, string folderName)
        {
            if (string.IsNullOrEmpty(windowsAccountUserName))
                return false;
            if (string.IsNullOrEmpty(folderName))
                return false;

            if (!Directory.Exists(folderName))
                return false;

            // The access control list is read, changed in memory, and takes effect only when
            // SetAccessControl writes it back.
            DirectoryInfo dInfo = new DirectoryInfo(folderName);
            DirectorySecurity dSecurity = dInfo.GetAccessControl();
            FileSystemAccessRule fsSecurityRule = new FileSystemAccessRule(
                windowsAccountUserName,
                FileSystemRights.Modify,
                InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                PropagationFlags.None,
                AccessControlType.Allow
                );

            // SetAccessRule replaces existing allow rules for the same account instead of adding
            // to them. An account name that cannot be resolved makes these calls throw instead of
            // returning false.
            dSecurity.SetAccessRule(fsSecurityRule);
            dInfo.SetAccessControl(dSecurity);
            return true;
        }
        public static bool GrantReadAccessToFolder(string windowsAccountUserName, string folderName)
        {
            if (string.IsNullOrEmpty(windowsAccountUserName))
                return false;
            if (string.IsNullOrEmpty(folderName))
                return false;


            if (!Directory.Exists(folderName))
                return false;

            DirectoryInfo dInfo = new DirectoryInfo(folderName);
            DirectorySecurity dSecurity = dInfo.GetAccessControl();
            FileSystemAccessRule fsSecurityRule = new FileSystemAccessRule(
                windowsAccountUserName,
                FileSystemRights.ReadAndExecute,
                InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                PropagationFlags.None,
                AccessControlType.Allow
                );

            // As with Modify, this replaces any earlier allow rule for the account, so granting
            // read after modify leaves only ReadAndExecute.
            dSecurity.SetAccessRule(fsSecurityRule);
            dInfo.SetAccessControl(dSecurity);
            return true;
        }
    }
}
