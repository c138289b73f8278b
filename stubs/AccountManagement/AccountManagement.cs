// Stand-in for System.DirectoryServices.AccountManagement (a Windows part of the .NET Framework that Mono does not ship):
// the members the client's domain (LDAP) login calls (setting LDAPLogin). This machine is in no domain, so a domain
// context cannot be made, as on a Windows machine outside a domain.
using System;

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType
    {
        Machine,
        Domain,
        ApplicationDirectory
    }

    public class PrincipalContext : IDisposable
    {
        public PrincipalContext(ContextType contextType)
        {
            if (contextType != ContextType.Machine)
                throw new PrincipalServerDownException("No domain controller is reachable from this machine.");
        }

        public void Dispose() { }
    }

    public class PrincipalServerDownException : Exception
    {
        public PrincipalServerDownException(string message) : base(message) { }
    }

    public class UserPrincipal
    {
        public string SamAccountName { get; private set; }

        /// <summary>The user of this process, as the operating system knows it.</summary>
        public static UserPrincipal Current
        {
            get { return new UserPrincipal { SamAccountName = Environment.UserName }; }
        }
    }
}
