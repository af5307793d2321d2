/*
 * Picks and runs the password check for the accounting system in use. Cl_LoginHelper holds one
 * manager per supported system and returns the one whose SystemTypes contains the requested type:
 * Cl_NexoLoginManager serves Nexo, and Cl_SubiektNavireoLoginManager serves Subiekt and Navireo.
 * On a match both managers store the user in Cl_ProgramProperties in two steps. First SystemUser
 * is built from the login record and the typed password, then User is looked up by SystemUser.Id,
 * which is why that order must be kept.
 */
using elmeTia.Nexo;
using elmeTia.Utilities;
using elmeTia.Utilities.MultiSystem.Utilities;
using elmeTia.Utilities.User;
using elmeTia.Utilities.User.Business;
using elmeTia.Utilities.User.Utilities;
using InsERT;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace elmeTia.Controls.Login.Utilities.LoginManager
{
    public class Cl_LoginHelper
    {
        private readonly E_SystemType vrcSystemType;
        private readonly IEnumerable<I_LoginManager> vrcLoginManagers;

        public Cl_LoginHelper(E_SystemType vrpSystemType)
        {
            vrcSystemType = vrpSystemType;
            // This holds the iterator, not a list, so each GetLoginManager call builds fresh
            // manager objects.
            vrcLoginManagers = GetLoginManagers();
        }

        public I_LoginManager GetLoginManager()
        {
            // SingleOrDefault throws InvalidOperationException if two managers claim the same
            // type, so a new manager must not overlap any existing SystemTypes.
            var lLoginManager = vrcLoginManagers
                .SingleOrDefault(x => x.SystemTypes.Contains(vrcSystemType));
            
            if (lLoginManager != null)
            {
                return lLoginManager;
            }

            // Reached for any type that no manager lists, for example a value other than Nexo,
            // Subiekt or Navireo.
            throw new ArgumentException("Nieobsługiwany typ podmoitu");
        }

        private IEnumerable<I_LoginManager> GetLoginManagers()
        {
            yield return new Cl_NexoLoginManager();
            yield return new Cl_SubiektNavireoLoginManager();
        }
    }

    internal class Cl_NexoLoginManager : I_LoginManager
    {
        public bool Login(I_LoginUser vrpUser, string vrpPassword)
        {
            var lIsLogged = new Cl_NexoLogin(Cl_Connection.ConnectionString)
                .CheckPasswordToNexo(vrpUser.Login, vrpPassword);

            if (lIsLogged)
            {
                Cl_ProgramProperties.SystemUser = new Cl_SystemUser(vrpUser.Id, vrpUser.Login, vrpUser.Password, vrpPassword);
                Cl_ProgramProperties.User = new Cl_User(new ClM_ElmeTiaUser().UserGetBySystemId(Cl_ProgramProperties.SystemUser.Id));
            }

            return lIsLogged;
        }

        public IEnumerable<E_SystemType> SystemTypes
        {
            get
            {
                yield return E_SystemType.Nexo;
            }
        }
    }

    public class Cl_SubiektNavireoLoginManager : I_LoginManager
    {
        public bool Login(I_LoginUser vrpUser, string vrpPassword)
        {
            var lIsLogged = false;

            // następuje uruchomienie dopatku do subiekta, w, którym zaszyfrowane są hasła dostępu
            Type lSubiektDodatkiType = Marshal.GetTypeFromCLSID(new Guid("E75FAF1E-827E-4971-A436-7921540C40DE"));
            // The COM class is looked up by its CLSID and created anew on every login call.
            object lSubiektDodatkiComObject = Activator.CreateInstance(lSubiektDodatkiType);

            String lSaltedPass;
            lSaltedPass = String.Empty;

            Dodatki lSubiektDodatki = (Dodatki)lSubiektDodatkiComObject;

            // A password that is empty or only spaces is not passed to Szyfruj; the empty string
            // is compared with the stored vrpUser.Password instead.
            if (vrpPassword.Trim().Length > 0)
            {
                // następuje zaszyfrownie hasła 
                lSaltedPass = lSubiektDodatki.Szyfruj(vrpPassword);
            }

            // porównanie zaszyfrowanego hasła użytkownika do zaszyfrowanego hasła użytkoniaka programu subiekt
            if (lSubiektDodatki.SzyfrySaRowne(lSaltedPass, vrpUser.Password))
            {
                lIsLogged = true;
            }

            if (lIsLogged)
            {
                Cl_ProgramProperties.SystemUser = new Cl_SystemUser(vrpUser.Id, vrpUser.Login, vrpUser.Password, vrpPassword);
                Cl_ProgramProperties.User = new Cl_User(new ClM_ElmeTiaUser().UserGetBySystemId(Cl_ProgramProperties.SystemUser.Id));
            }

            return lIsLogged;
        }

        public IEnumerable<E_SystemType> SystemTypes
        {
            get
            {
                yield return E_SystemType.Subiekt;
                yield return E_SystemType.Navireo;
            }
        }
    }
}
