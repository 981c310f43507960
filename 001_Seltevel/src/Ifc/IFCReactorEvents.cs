/*
 * The events that the IFC exporter and importer send to an attached reactor. Each finds the managed
 * reactor through the handle in the second half of the native reactor, wraps the native context,
 * stores it as the reactor's CurrentContext for the obsolete helpers, and calls the reactor.
 */
using System;
using Seltevel.Ifc;
using Teigha.DatabaseServices;
using Teigha.Runtime;

internal unsafe partial class Module1
{
  private static ExportContext BeginExportEvent(BimIfcExportReactor* reactor, BimIfcExportReactorInstance.Context* context, out IFCExportReactor managed)
  {
    managed = GetExportReactor((ExportReactorHandle*) ((byte*) reactor + 8));
    ExportContext exportContext = CreateExportContext(context);
    managed.CurrentContext = exportContext;
    return exportContext;
  }

  internal static void ExportReactor_OnBeginIfcModelSetup(BimIfcExportReactor* reactor, BimIfcExportReactorInstance.Context* context)
  {
    IFCExportReactor managed;
    ExportContext exportContext = BeginExportEvent(reactor, context, out managed);
    managed.OnBeginIfcModelSetup(exportContext);
  }

  internal static Ice.IfcApi.Entity* ExportReactor_OnEntity(BimIfcExportReactor* reactor, BimIfcExportReactorInstance.Context* context, AcDbEntity* entity)
  {
    IFCExportReactor managed;
    ExportContext exportContext = BeginExportEvent(reactor, context, out managed);
    Entity managedEntity = (Entity) RXObject.Create(new IntPtr((void*) OdRxObject.FromAcRxObject((AcRxObject*) entity, false)), false);
    IfcEntity result = managed.OnEntity(exportContext, managedEntity);
    return result == null ? null : result.GetImpObj();
  }

  internal static void ExportReactor_OnEndIfcModelSetup(BimIfcExportReactor* reactor, BimIfcExportReactorInstance.Context* context)
  {
    IFCExportReactor managed;
    ExportContext exportContext = BeginExportEvent(reactor, context, out managed);
    managed.OnEndIfcModelSetup(exportContext);
  }

  private static ImportContext BeginImportEvent(BimIfcImportReactor* reactor, BimIfcImportReactorInstance.Context* context, out IFCImportReactor managed)
  {
    managed = GetImportReactor((ImportReactorHandle*) ((byte*) reactor + 8));
    ImportContext importContext = CreateImportContext(context);
    managed.CurrentContext = importContext;
    return importContext;
  }

  internal static void ImportReactor_OnStart(BimIfcImportReactor* reactor, BimIfcImportReactorInstance.Context* context, Ice.IfcApi.Entity* project, BimImportInfoImp* info)
  {
    IFCImportReactor managed;
    ImportContext importContext = BeginImportEvent(reactor, context, out managed);
    managed.OnStart(importContext, GetProjectEntity(project), ImportInfo.CreateImportInfo(new IntPtr(info), false));
  }

  internal static bool ImportReactor_OnIfcProduct(BimIfcImportReactor* reactor, BimIfcImportReactorInstance.Context* context, Ice.IfcApi.Entity* product, bool isParent, Ice.IfcApi.Entity* parentProduct)
  {
    IFCImportReactor managed;
    ImportContext importContext = BeginImportEvent(reactor, context, out managed);
    return managed.OnIfcProduct(importContext, IfcEntity.CreateIfcEntity(new IntPtr(product), false), isParent, IfcEntity.CreateIfcEntity(new IntPtr(parentProduct), false));
  }

  internal static void ImportReactor_BeforeCompletion(BimIfcImportReactor* reactor, BimIfcImportReactorInstance.Context* context, bool success)
  {
    IFCImportReactor managed;
    ImportContext importContext = BeginImportEvent(reactor, context, out managed);
    managed.BeforeCompletion(importContext, success);
  }
}
