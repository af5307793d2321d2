/*
 * Wraps a connection to either Subiekt or Navireo, chosen by E_InsertSystem, and exposes their
 * managers through one API. The constructor creates a GT object and then does one of three things:
 * it reuses the shared Cl_ProgramProperties.vrsNavireo, logs in a new Navireo, or starts a Subiekt
 * through GT, using Cl_Connection.ERPConnectionstring and the SystemUser login. Every manager
 * getter and WarehouseID go through CommonObject, which prefers Navireo, and they throw when
 * neither object exists. Dispose ends and releases only objects this instance created, as tracked
 * by vrcMustDispose, and the document helpers release each manager they fetch.
 */
using System;
using InsERT;
using elmeTia.Utilities.Log.ExceptionHandler;
using elmeTia.Utilities.Sphere.Utilities;
using elmeTia.Utilities.Utilities;

namespace elmeTia.Utilities.Sphere
{
    public class Cl_Sphere : IDisposable
    {
        #region Constructors & Destructor

        public Cl_Sphere(E_InsertSystem vrpSystemType)
        {
            SystemType = vrpSystemType;

            // Created for every system type, though only the Connect methods configure it.
            vrcOGT = (GT)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("F8605331-7454-4A45-98DB-A69EBB3D2947")));
            vrcSubiekt = null;
            vrcNavireo = null;

            // Outside a desktop application, the Navireo object must already exist in
            // Cl_ProgramProperties. It is adopted without logging in and vrcMustDispose stays
            // false, so Dispose neither ends nor releases it.
            if (SystemType == E_InsertSystem.Navireo && !Cl_ProgramProperties.IsDesktopApplication)
            {
                if (Cl_ProgramProperties.vrsNavireo == null)
                    throw new ArgumentException("Nie zainicjalizowano obiektu Navireo.");

                InitializeNavireo(Cl_ProgramProperties.vrsNavireo);
            }
            else if (SystemType == E_InsertSystem.Navireo && Cl_ProgramProperties.IsDesktopApplication)
            {
                // Desktop Navireo and Subiekt both require a non-empty SystemUser login and pass
                // SystemUser.EncryptedPassword as the operator password.
                if (string.IsNullOrEmpty(Cl_ProgramProperties.SystemUser.Login))
                    throw new ArgumentException("Nazwa użytkownika w elmeTia.Utilities.Cl_ProgramProperties.SystemUser.Login nie może być pusta.");

                ConnectNavireo(Cl_Connection.ERPConnectionstring, Cl_ProgramProperties.SystemUser.Login, Cl_ProgramProperties.SystemUser.EncryptedPassword);
            }
            else if (SystemType == E_InsertSystem.Subiekt)
            {
                if (string.IsNullOrEmpty(Cl_ProgramProperties.SystemUser.Login))
                    throw new ArgumentException("Nazwa użytkownika w elmeTia.Utilities.Cl_ProgramProperties.SystemUser.Login nie może być pusta.");

                ConnectSubiekt(Cl_Connection.ERPConnectionstring, Cl_ProgramProperties.SystemUser.Login, Cl_ProgramProperties.SystemUser.EncryptedPassword);
            }
            else
                throw new ArgumentException("Nieobsługiwany typ systemu.");
        }

        #endregion

        #region Implementation of IDisposable

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The finalizer runs the same COM cleanup as Dispose, because Dispose(bool) does not
        /// branch on its argument. GC.SuppressFinalize in Dispose() keeps it from running a second
        /// time.
        /// </summary>
        ~Cl_Sphere()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool vrpDisposing)
        {
            if (!vrcDisposed)
            {
                // vrcMustDispose is true only after a Connect method has run, so an adopted shared
                // Navireo is left alone.
                if (vrcMustDispose)
                {
                    if (vrcSubiekt != null)
                    {
                        // An exception from Zakoncz is written to the event log through
                        // Cl_EventLogHandler and the object is still released, so one failure does
                        // not stop the rest of the cleanup.
                        try
                        {
                            vrcSubiekt.Zakoncz();
                        }
                        catch (Exception vrlE)
                        {
                            Cl_EventLogHandler vrlHandler = new Cl_EventLogHandler(new Cl_ProgramName());
                            vrlHandler.HandleException(vrlE);
                        }
                        Cl_ComObjectManager.ReleaseObject(vrcSubiekt);
                    }

                    if (vrcNavireo != null)
                    {
                        try
                        {
                            vrcNavireo.Zakoncz();
                        }
                        catch (Exception vrlE)
                        {
                            Cl_EventLogHandler vrlHandler = new Cl_EventLogHandler(new Cl_ProgramName());
                            vrlHandler.HandleException(vrlE);
                        }
                        Cl_ComObjectManager.ReleaseObject(vrcNavireo);
                    }

                    Cl_ComObjectManager.ReleaseObject(vrcOGT);
                }

                // Cleared, together with vrcDisposed below, so that a later call cannot release
                // the same COM objects again.
                vrcMustDispose = false;
            }

            vrcDisposed = true;
        }

        #endregion

        #region Connection

        /// <summary>
        /// The operator arguments reach only the GT object, through InitGT. The Navireo login
        /// instead uses the database credentials parsed from the connection string, with the plain
        /// rather than the encrypted password, plus SystemUser Id and Password.
        /// </summary>
        public void ConnectNavireo(string vrpConnectionString, string vrpOperator,
            string vrpOperatorPassword)
        {
            Cl_InsERTHelper vrlHelper = new Cl_InsERTHelper(vrpConnectionString, vrpOperator, vrpOperatorPassword);
            vrlHelper.InitProperties();
            vrlHelper.InitGT(vrcOGT);

            // Set before the Navireo object is created, so if creation or login throws, Dispose
            // still releases the GT object and any Navireo already assigned.
            vrcMustDispose = true;

            Navireo = (Navireo)Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("02A5FA83-938F-4AB2-87CE-BAB5A0B3DC57")));
            Navireo.Zaloguj(vrlHelper.Server, vrlHelper.Authentication, vrlHelper.DbUser, vrlHelper.DbUserPassword, vrlHelper.Database, "", "",
                AutentykacjaEnum.gtaAutentykacjaMieszana, Cl_ProgramProperties.SystemUser.Id, Cl_ProgramProperties.SystemUser.Password);
        }
        public void ConnectSubiekt(string vrpConnectionString, string vrpOperator,
            string vrpOperatorPassword)
        {
            Cl_InsERTHelper vrlHelper = new Cl_InsERTHelper(vrpConnectionString, vrpOperator, vrpOperatorPassword);
            vrlHelper.InitProperties();
            vrlHelper.InitGT(vrcOGT);

            vrcMustDispose = true;
            // Subiekt comes from the configured GT rather than from a CLSID, so InitGT must run
            // before this call.
            vrcSubiekt = (Subiekt)vrcOGT.Uruchom(0, 6);
        }

        private void InitializeNavireo(Navireo vrpNavireo)
        {
            Navireo = vrpNavireo;
        }
        private void Disconnect()
        {
            if (vrcSubiekt != null)
            {
                vrcSubiekt.Zakoncz();
                Cl_ComObjectManager.ReleaseObject(vrcSubiekt);
            }
            if (vrcNavireo != null)
            {
                vrcNavireo.Zakoncz();
                Cl_ComObjectManager.ReleaseObject(vrcNavireo);
            }
        }

        #endregion

        #region GetObjects

        /// <summary>
        /// Metoda umożliwia dodanie dokumentu w programie Subiekt GT.
        /// </summary>
        /// <param name="vrpDokTyp">Typ dokumentu próbującego przenieść na Subiekta GT. <br/>
        /// Typ dokumentu powinien należeć do listy obsługiwanych przez Subiekta GT.</param>
        /// <returns>Kolekcja opisująca dokument, jako obiekt programu Subiekt GT. Szczegóły w opisie obiektu
        /// należącego do Subiekta GT: SuDokument.</returns>
        public SuDokument AddDocument(E_SphereDocumentType vrpDokTyp, E_SphereDocumentSubtype vrpDocumentSubtype = E_SphereDocumentSubtype.Basic)
        {
            // Fetched once through the property, which throws ArgumentException when neither
            // system object exists. It is released in finally, after the return value is taken or
            // an exception is thrown.
            SuDokumentyManager vrlDokumentyManager = SuDokumentyManager;
            try
            {
                // Each document type maps to one Dodaj call, and only WR, WS and SI consult the
                // subtype, so other types ignore it. Example: WS with FZz calls DodajWZv, while PO
                // with FZz still calls DodajZD. An unmapped type or subtype throws
                // ArgumentException.
                switch (vrpDokTyp)
                {
                    case E_SphereDocumentType.WT:
                        return vrlDokumentyManager.DodajMM();
                    case E_SphereDocumentType.WO:
                        return vrlDokumentyManager.DodajZM();
                    case E_SphereDocumentType.GRN:
                        return vrlDokumentyManager.DodajPW();
                    case E_SphereDocumentType.GIN:
                        return vrlDokumentyManager.DodajRW();
                    case E_SphereDocumentType.PO:
                        return vrlDokumentyManager.DodajZD();
                    case E_SphereDocumentType.SO:
                        return vrlDokumentyManager.DodajZK();
                    case E_SphereDocumentType.WR:
                        switch (vrpDocumentSubtype)
                        {
                            case E_SphereDocumentSubtype.Basic:
                                return vrlDokumentyManager.DodajPZ();
                            case E_SphereDocumentSubtype.FZz:
                                return vrlDokumentyManager.DodajPZv();
                            default:
                                throw new ArgumentException("Nieobsłużony podtyp dokumentu w Cl_Sphere");
                        }
                    case E_SphereDocumentType.WS:
                        switch (vrpDocumentSubtype)
                        {
                            case E_SphereDocumentSubtype.Basic:
                                return vrlDokumentyManager.DodajWZ();
                            case E_SphereDocumentSubtype.FZz:
                                return vrlDokumentyManager.DodajWZv();
                            default:
                                throw new ArgumentException("Nieobsłużony podtyp dokumentu w Cl_Sphere");
                        }
                    case E_SphereDocumentType.SI:
                        switch (vrpDocumentSubtype)
                        {
                            case E_SphereDocumentSubtype.Basic:
                                return vrlDokumentyManager.DodajFS();
                            case E_SphereDocumentSubtype.FSzk:
                                return vrlDokumentyManager.DodajFSzk();
                            case E_SphereDocumentSubtype.FZr:
                                return vrlDokumentyManager.DodajFSd();
                            default:
                                throw new ArgumentException("Nieobsłużony podtyp dokumentu w Cl_Sphere");
                        }
                    case E_SphereDocumentType.BoS:
                        return vrlDokumentyManager.DodajPA();
                    case E_SphereDocumentType.BoSN:
                        return vrlDokumentyManager.DodajPAi();
                    default:
                        throw new ArgumentException("Nieobsłużony typ dokumentu w Cl_Sphere");
                }
            }
            finally
            {
                Cl_ComObjectManager.ReleaseObject(vrlDokumentyManager);
            }
        }

        /// <summary>
        /// Metoda umożliwia stworzenie pustego dokumentu inwentaryzacji magazynowej w programie Subiekt GT.
        /// </summary>
        /// <param name="vrpDate">Wskazuje na datę dokumentu inwentaryzacji.</param>
        /// <returns>Dokument inwentaryzacji magazynowej, jako obiekt programu Subiekt GT. Szczegóły w opisie obiektu
        /// należącego do Subiekta GT: IWcDokument.</returns>
        public IWcDokument AddPartialStocktakingDocument(DateTime vrpDate)
        {
            // Only the manager is released here; the returned document is not.
            InwentaryzacjaManager vrlDokumentManger = InwentaryzacjaManager;
            try
            {
                return (IWcDokument)vrlDokumentManger.Dodaj(vrpDate);
            }
            finally
            {
                Cl_ComObjectManager.ReleaseObject(vrlDokumentManger);
            }
        }

        /// <summary>
        /// Zwraca obiekt zarządzania zbiorem dokumentów sprzedaży i magazynowych w programie Subiekt GT.
        /// </summary>
        public SuDokumentyManager SuDokumentyManager
        {
            get
            {
                if (CommonObject == null)
                    throw new ArgumentException("Nie zainicjalizowany obiekt sfery lub navireo.");

                // Navireo is checked first, matching CommonObject's preference. Each access reads
                // the manager from the COM object again, which is what AddDocument relies on when
                // it releases its copy.
                return CommonObject is Navireo
                    ? ((Navireo) CommonObject).SuDokumentyManager
                    : ((Subiekt) CommonObject).SuDokumentyManager;
            }
        }
        /// <summary>
        /// Zwraca obiekt zarządzania zbiorem dokumentów inwentaryzacji magazynowych w programie Subiekt GT.
        /// </summary>
        public InwentaryzacjaManager InwentaryzacjaManager
        {
            get
            {
                if (CommonObject == null)
                    throw new ArgumentException("Nie zainicjalizowany obiekt sfery lub navireo");
                return CommonObject is Navireo
                    ? ((Navireo) CommonObject).InwentaryzacjaManager
                    : ((Subiekt) CommonObject).InwentaryzacjaManager;
            }
        }
        /// <summary>
        /// Zwraca obiekt zarządzania zbiorem dokumentów kontrahentów w programie Subiekt GT.
        /// </summary>
        public KontrahenciManager KontrahenciManager
        {
            get
            {
                if (CommonObject == null)
                    throw new ArgumentException("Nie zainicjalizowany obiekt sfery lub navireo.");
                return CommonObject is Navireo
                    ? ((Navireo) CommonObject).KontrahenciManager
                    : ((Subiekt) CommonObject).KontrahenciManager;
            }
        }
        /// <summary>
        /// Zwraca obiekt zarządzania zbiorem dokumentów towarów w programie Subiekt GT.
        /// </summary>
        public TowaryManager TowaryManager
        {
            get
            {
                if (CommonObject == null)
                    throw new ArgumentException("Nie zainicjalizowany obiekt sfery lub navireo.");
                return CommonObject is Navireo
                    ? ((Navireo) CommonObject).TowaryManager
                    : ((Subiekt) CommonObject).TowaryManager;
            }
        }
        
        /// <summary>
        /// Zwraca obiekt zarządzania szansami sprzedaży w programie Navireo.
        /// </summary>
        public SzanseSprzedazyManager SzanseSprzedazyManager
        {
            get
            {
                if (CommonObject == null)
                    throw new ArgumentException("Nie zainicjalizowany obiekt sfery lub navireo.");

                // Only Navireo offers this manager; with Subiekt the getter throws
                // ArgumentException.
                if (CommonObject is Navireo)
                    return ((Navireo) CommonObject).SzanseSprzedazyManager;

                throw new ArgumentException("Szanse sprzedaży są niedostępne w systemie Subiekt.");
            }
        }

        #endregion

        #region Helpers

        public int WarehouseID
        {
            get
            {
                if (CommonObject == null)
                    throw new ArgumentException("Nie zainicjalizowany obiekt sfery lub navireo.");

                // MagazynId is cast to int on read. The setter writes the value to whichever
                // object CommonObject returns.
                return CommonObject is Navireo
                    ? (int)((Navireo) CommonObject).MagazynId
                    : (int)((Subiekt) CommonObject).MagazynId;
            }
            set
            {
                if (CommonObject == null)
                    throw new ArgumentException("Nie zainicjalizowany obiekt sfery lub navireo.");

                if (CommonObject is Navireo)
                    ((Navireo) CommonObject).MagazynId = value;
                else
                    ((Subiekt) CommonObject).MagazynId = value;
            }
        }

        /// <summary>
        /// Zwraca obiekt programu Sfera.
        /// </summary>
        public Subiekt Subiekt
        {
            get { return vrcSubiekt; }
        }
        /// <summary>
        /// Zwraca obiekt programu Navireo.
        /// </summary>
        public Navireo Navireo
        {
            get
            {
                return vrcNavireo;
            }
            private set { vrcNavireo = value; }
        }
        private object CommonObject
        {
            // Navireo wins when both are set. When neither is set this returns null, which every
            // getter above turns into an ArgumentException.
            get { return Navireo ?? (object)Subiekt; }
        }

        #endregion
        
        #region Atttributes

        public E_InsertSystem SystemType { get; private set; }

        private GT vrcOGT;
        private Subiekt vrcSubiekt;
        private Navireo vrcNavireo;

        /// <summary>
        /// Becomes true once this instance has created its own system objects, and decides whether
        /// Dispose ends and releases them.
        /// </summary>
        private bool vrcMustDispose;
        private bool vrcDisposed;
        #endregion
    }
}
