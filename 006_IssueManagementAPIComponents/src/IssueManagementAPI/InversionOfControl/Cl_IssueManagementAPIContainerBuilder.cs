/*
 * Builds one Autofac container for the issue management API, caches it in a static field and
 * returns that same container on every later call. The first call's connection string, parameter
 * objects and user id are captured in the registration lambdas, so arguments passed on later calls
 * are ignored. Registrations either scan the whole assembly or are explicit. Most explicit ones
 * are per lifetime scope, so callers get one shared instance per child scope. A named "singleUoW"
 * unit of work is kept separate from the scoped default one for the user getter and the blockers.
 */
using Autofac;
using IssueManagement.DAL.UnitOfWork;
using IssueManagementAPI.AdditionalAddress.Utilities;
using IssueManagementAPI.Components.DocumentsUtilities.Blockers;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.IgnoredProductsOmitter;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.IgnoredProductsOmitter.ProductAttributesLoader;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.SameProductsFinder;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.VirtualComponentMapper;
using IssueManagementAPI.Components.Extension;
using IssueManagementAPI.Components.Extension.Interface;
using IssueManagementAPI.Components.IssueManagement;
using IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion;
using IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion.OwnFieldDocumentTypeGetter;
using IssueManagementAPI.Components.IssueManagement.BufferManager;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentPropertiesChanger;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.ExtendedField;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.FlagGetter;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.RelatedDocumentFlagGetter;
using IssueManagementAPI.Components.IssueManagement.History;
using IssueManagementAPI.Components.IssueManagement.SystemDocument;
using IssueManagementAPI.Components.Parameters;
using IssueManagementAPI.Components.Print.Completion;
using IssueManagementAPI.Components.Print.Completion.Interface;
using IssueManagementAPI.Components.PrintSettings;
using IssueManagementAPI.Components.PrintSettings.Interface;
using IssueManagementAPI.Components.Reflection;
using IssueManagementAPI.Components.Reflection.Interface;
using IssueManagementAPI.Components.ScriptsExecuter;
using IssueManagementAPI.Components.UserGetter;
using IssueManagementAPI.Components.WarrantyCard;
using elmeTia.Document.Wrapper.Document;
using elmeTia.SystemInterfaces.Document;
using ProductSet.API;

namespace IssueManagementAPI.InversionOfControl
{
    public static class Cl_IssueManagementAPIContainerBuilder
    {
        #region Private fields
        /// <summary>
        /// Null until the first GetContainer call builds it. Being static, it then lives for the
        /// whole process and is shared by every caller.
        /// </summary>
        static private Autofac.IContainer vrsContainer;
        #endregion

        // method

        #region Static public methods
        static public IContainer GetContainer
            (string vrpConnectionString, I_IssueManagementParameters vrpParameters, I_WarrantyCardParameters vrpWarrantyCardParameters, int vrpUserId)
        {
            // Only the first call builds the container. Later calls skip all registrations and
            // return the cached one, even if they pass a different connection string or user id.
            if (vrsContainer == null)
            {
                ContainerBuilder
                    vrlBuilder = new ContainerBuilder();

                // Scanning registers every type in this assembly both as its interfaces and as
                // itself. The explicit registrations below are added later, and Autofac resolves
                // the last registration as the default for a service, so they take precedence.
                // AsSelf is what lets the lambdas further down resolve concrete classes such as
                // Cl_DocumentOwnFieldSetter.
                vrlBuilder.RegisterAssemblyTypes(typeof(Cl_IssueManagementAPIContainerBuilder).Assembly).AsImplementedInterfaces().AsSelf();

                // No ExternallyOwned here, so the container owns this wrapper and disposes it with
                // the container if it is disposable.
                vrlBuilder.RegisterInstance(new Cl_ConnectionStringGetter(vrpConnectionString)).As<I_ConnectionStringGetter>();
                // ExternallyOwned keeps the container from disposing the caller's parameter
                // objects; the same holds for the warranty card parameters below.
                vrlBuilder.RegisterInstance(vrpParameters).As<I_IssueManagementParameters>().ExternallyOwned();
                vrlBuilder.RegisterInstance(vrpWarrantyCardParameters).As<I_WarrantyCardParameters>().ExternallyOwned();

                // Per lifetime scope: all components resolved within one scope share a single
                // buffer, and each new scope gets its own.
                vrlBuilder.RegisterType<Cl_IssueBufferManager>()
                    .As<I_IssueBuffer>()
                    .InstancePerLifetimeScope();

                // This is the default, unnamed unit of work, shared within a scope. It is a
                // different instance from the "singleUoW" registration further down.
                vrlBuilder.Register(c => new IssueManagement.DAL.UnitOfWork.Cl_IssueManagementUnitOfWork(vrpConnectionString))
                    .As<IssueManagement.DAL.UnitOfWork.I_IssueManagementUnitOfWork>()
                    .InstancePerLifetimeScope();

                vrlBuilder.RegisterType<Cl_DocumentFinder>()
                    .As<I_DocumentFinder>()
                    .InstancePerLifetimeScope();

                vrlBuilder.RegisterType<Cl_LinesLoader>()
                    .As<I_LinesLoader>()
                    .InstancePerLifetimeScope();

                vrlBuilder.RegisterType<Cl_IgnoredProductsOmitter>()
                    .As<I_IgnoredProductsOmitter>()
                    .InstancePerLifetimeScope();

                vrlBuilder.RegisterType<Cl_ProductAttributesLoader>()
                    .As<I_ProductAttributesLoader>()
                    .InstancePerLifetimeScope();

                vrlBuilder.RegisterType<Cl_ProductAttributesLoader>()
                    .As<I_ProductAttributesLoader>()
                    .InstancePerLifetimeScope();

                vrlBuilder.RegisterType<Cl_VirtualComponentMapper>()
                    .As<I_VirtualComponentMapper>()
                    .InstancePerLifetimeScope();

                vrlBuilder.RegisterType<Cl_ProductSetAPI>()
                    .As<I_ProductSetAPI>()
                    .InstancePerLifetimeScope();

                vrlBuilder.RegisterType<Cl_SameProductsGroupper>()
                    .As<I_SameProductsGroupper>()
                    .InstancePerLifetimeScope();

                vrlBuilder.RegisterType<Cl_IssueManagement>()
                    .As<I_IssueManagement>()
                    .InstancePerLifetimeScope();

                vrlBuilder.RegisterType<Cl_DifferentialSalesOrderCreator>()
                    .As<I_DifferentialSalesOrderCreator>()
                    .InstancePerLifetimeScope();

                // With no lifetime given, Autofac uses instance per dependency, so every resolve
                // creates a new loader.
                vrlBuilder.Register(c => new Cl_UserLoader(vrpConnectionString))
                    .As<I_UserLoader>();

                vrlBuilder.RegisterType<Cl_SferaDocumentFactory>()
                    .As<I_DocumentFactory>()
                    .InstancePerLifetimeScope();

                vrlBuilder.Register(c => new Cl_DocumentOwnFieldRewriter())
                    .As<I_DocumentOwnFieldRewriter>()
                    .InstancePerLifetimeScope();

                // The user id is the one captured on the first call. The unit of work comes from
                // the named registration, not from the scoped default one that other components
                // share.
                vrlBuilder.Register(c => new Cl_UserGetter(c.Resolve<I_UserLoader>(), c.ResolveNamed<I_IssueManagementUnitOfWork>("singleUoW"), vrpUserId))
                    .As<I_UserGetter>();

                // The named registration has no lifetime either, so each ResolveNamed creates a
                // fresh unit of work. The user getter, the blocker and the blockade checker
                // therefore each get their own.
                vrlBuilder.Register(c => new Cl_IssueManagementUnitOfWork(vrpConnectionString))
                    .Named<I_IssueManagementUnitOfWork>("singleUoW");

                // I_Blocker and I_BlockadeChecker are separate registrations, so resolving them
                // yields two distinct Cl_ObjectBlocker objects, each holding its own unit of work.
                vrlBuilder.Register(c => new Cl_ObjectBlocker(c.ResolveNamed<I_IssueManagementUnitOfWork>("singleUoW")))
                    .As<I_Blocker>();

                vrlBuilder.Register(c => new Cl_ObjectBlocker(c.ResolveNamed<I_IssueManagementUnitOfWork>("singleUoW")))
                    .As<I_BlockadeChecker>();

                vrlBuilder.Register(c => new Cl_UserExtendedFieldGetter(vrpConnectionString, c.Resolve<I_IssueManagementParameters>()))
                    .As<I_ExtendedFieldGetter>();

                // Unlike the user getter it receives, the history saver takes the scoped default
                // unit of work, the same instance the other scoped components get in that scope.
                vrlBuilder.Register(c => new Cl_HistorySaver(vrpConnectionString, c.Resolve<I_UserGetter>(), c.Resolve<I_IssueManagementUnitOfWork>()))
                    .As<I_HistorySaver>();

                vrlBuilder.RegisterType<Cl_FlagChanger>()
                    .As<I_FlagChanger>()
                    .InstancePerLifetimeScope();

                vrlBuilder.RegisterType<Cl_DocumentFlagGetter>()
                    .As<I_DocumentFlagGetter>()
                    .InstancePerLifetimeScope();

                vrlBuilder.RegisterType<Cl_RelatedDocumentFlagGetter>()
                    .As<I_RelatedDocumentFlagGetter>()
                    .InstancePerLifetimeScope();

                vrlBuilder.RegisterType<Cl_ExtensionManager>()
                    .As<I_ExtensionManager>()
                    .InstancePerLifetimeScope();

                vrlBuilder.RegisterType<Cl_ReflectionHelper>()
                    .As<I_ReflectionHelper>()
                    .InstancePerLifetimeScope();

                vrlBuilder.RegisterType<Cl_AdditionalAddressOwnFieldGetter>()
                    .As<I_AdditionalAddressOwnFieldGetter>()
                    .InstancePerLifetimeScope();

                vrlBuilder.RegisterType<Cl_CompletionPrinter>()
                    .As<I_CompletionPrinter>()
                    .InstancePerLifetimeScope();

                vrlBuilder.RegisterType<Cl_SettingsPrinterManager>()
                    .As<I_SettingsPrinterManager>()
                    .InstancePerLifetimeScope();

                // Built anew on each resolve. The two actions are added in this order: own-field
                // validation first, then printing, which receives the user id and connection
                // string from the first call.
                vrlBuilder.Register(
                    c =>
                    {
                        Cl_QueueActionAfterStartCompletion
                            vrlActionQueue = new Cl_QueueActionAfterStartCompletion();
                        vrlActionQueue.AddActionAfterStartCompletion(
                            new Cl_ValidateNextDocumentOwnFieldAfterCompletion
                                (c.Resolve<I_OwnFieldDocumentTypeGetter>()));
                        vrlActionQueue.AddActionAfterStartCompletion(
                            new Cl_PrintAfterStartCompletion
                                (c.Resolve<I_IssueManagementParameters>(),
                                c.Resolve<I_SettingsPrinterManager>(),
                                c.Resolve<I_WarrantyCardParameters>(),
                                vrpUserId, vrpConnectionString));

                        return vrlActionQueue;
                    }
                ).As<I_ActionAfterStartCompletion>();

                // The changer for the selected document gets three steps, added in this order:
                // own-field setter, quantities corrector, warehouse effect caller.
                vrlBuilder.Register(
                    c =>
                    {
                        Cl_QueueDocumentPropertiesChanger
                            vrlQueueDocumentChanger = new Cl_QueueDocumentPropertiesChanger(c.Resolve<I_IssueManagementParameters>());
                        vrlQueueDocumentChanger.AddDocumentPropertiesChanger(c.Resolve<Cl_DocumentOwnFieldSetter>());
                        vrlQueueDocumentChanger.AddDocumentPropertiesChanger(c.Resolve<Cl_SystemDocumentQuantitiesCorrector>());
                        vrlQueueDocumentChanger.AddDocumentPropertiesChanger(c.Resolve<Cl_WarehouseEffectCaller>());
                        return vrlQueueDocumentChanger;
                    }).As<I_SelectedDocumentPropertiesChanger>();

                // The changer for related documents reuses the same class but leaves out the
                // quantities corrector, so only the own-field setter and the warehouse effect
                // caller are applied.
                vrlBuilder.Register(
                    c =>
                    {
                        Cl_QueueDocumentPropertiesChanger
                            vrlQueueDocumentChanger = new Cl_QueueDocumentPropertiesChanger(c.Resolve<I_IssueManagementParameters>());
                        vrlQueueDocumentChanger.AddDocumentPropertiesChanger(c.Resolve<Cl_DocumentOwnFieldSetter>());
                        vrlQueueDocumentChanger.AddDocumentPropertiesChanger(c.Resolve<Cl_WarehouseEffectCaller>());
                        return vrlQueueDocumentChanger;
                    })
                    .As<I_RelatedDocumentPropertiesChanger>();

                // Instance per dependency: each resolve builds a new executer, which loads its
                // scripts again.
                vrlBuilder.Register(c => new Cl_IssueManagementScriptsExecuter(vrpConnectionString))
                    .As<I_IssueManagementScriptsExecuter>();

                vrlBuilder.RegisterType<Cl_SettingsPrinterManager>()
                    .As<I_SettingsPrinterManager>()
                    .InstancePerLifetimeScope();

                // After Build, no further registrations can be added, so changes must go above
                // this line.
                vrsContainer = vrlBuilder.Build();
            }

            return vrsContainer;
        }
        #endregion
    }
}
