// Stand-in for the native engine's mechanical-components module functions called by
// 001_Seltevel/src/MechanicalComponents: reads give default values (an empty name, false, 0) and
// writes are accepted; there is no component engine here.
using System;

internal static unsafe class Mech_Module
{
    internal static bool ComponentDefinition_isNull(CyvivikComponentDefinition* def) { return false; }
    internal static void ComponentDefinition_setNull(CyvivikComponentDefinition* def) { }
    internal static void ComponentDefinition_undefineMech(CyvivikComponentDefinition* def) { }
    internal static char* ComponentDefinition_getName(CyvivikComponentDefinition* def) { return null; }
    internal static char* ComponentDefinition_getDescription(CyvivikComponentDefinition* def) { return null; }
    internal static char* ComponentDefinition_getFilePath(CyvivikComponentDefinition* def) { return null; }
    internal static uint ComponentDefinition_getComponentType(CyvivikComponentDefinition* def) { return 0; }
    internal static bool ComponentDefinition_isRoot(CyvivikComponentDefinition* def) { return false; }
    internal static bool ComponentDefinition_isStandard(CyvivikComponentDefinition* def) { return false; }
    internal static void ComponentDefinition_setIsStandard(CyvivikComponentDefinition* def, bool value) { }
    internal static bool ComponentDefinition_isExternal(CyvivikComponentDefinition* def) { return false; }
    internal static bool ComponentDefinition_isSectionable(CyvivikComponentDefinition* def) { return false; }
    internal static void ComponentDefinition_setIsSectionable(CyvivikComponentDefinition* def, bool value) { }
    internal static bool ComponentDefinition_isUpToDate(CyvivikComponentDefinition* def) { return false; }
    internal static bool ComponentDefinition_isArray(CyvivikComponentDefinition* def) { return false; }
    internal static bool ComponentDefinition_isArraySource(CyvivikComponentDefinition* def) { return false; }
    internal static ECyvivikFileStatus ComponentDefinition_fileStatus(CyvivikComponentDefinition* def) { return default; }
    internal static ECyvivikStatusBOM ComponentDefinition_bomStatus(CyvivikComponentDefinition* def) { return default; }
    internal static void SetComponentDefinition_bomStatus(CyvivikComponentDefinition* def, ECyvivikStatusBOM status) { }

    internal static bool ComponentInstance_isNull(CyvivikComponentInstance* inst) { return false; }
    internal static void ComponentInstance_setNull(CyvivikComponentInstance* inst) { }
    internal static char* ComponentInstance_getName(CyvivikComponentInstance* inst) { return null; }
    internal static bool ComponentInstance_isVisible(CyvivikComponentInstance* inst) { return false; }
    internal static bool ComponentInstance_isFrozen(CyvivikComponentInstance* inst) { return false; }
    internal static bool ComponentInstance_hasOverriddenProperties(CyvivikComponentInstance* inst) { return false; }
}
