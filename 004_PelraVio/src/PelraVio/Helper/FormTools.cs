/*
 * Finds PropertyGrid controls and works with their grid items, mostly through reflection so a
 * Parent member can be followed on any object. CollectPropertyGrids walks a control tree downward,
 * while FindPropertyGridByParent and _FindPropertyGrid_OV climb from an object through its Parent
 * property or public field; _FindPropertyGrid_OV only accepts grids that lie under a given root.
 * ParentGridItem and _ParentGridItem read a grid item's ParentGridEntry property by name, and
 * MakeFullAttrName joins descriptor names along the parent chain into a dotted path. Failures
 * inside the reflection lookups are written with Debug.Print and yield null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace PelraVio.Helper
{
    internal class FormTools
    {
        /// <summary>
        /// Adds every PropertyGrid found under the control and returns the list's total count,
        /// including items that were already in it. Only the exact PropertyGrid type matches, so a
        /// subclass is searched into instead, and the children of a matched grid are not visited.
        /// Null arguments return 0.
        /// </summary>
        public static int CollectPropertyGrids(Control _control, IList<PropertyGrid> _lstTargets)
        {
            if (_control != null && _lstTargets != null)
            {
                if (_control.GetType() == typeof(PropertyGrid))
                {
                    PropertyGrid item = (PropertyGrid)(object)_control;
                    _lstTargets.Add(item);
                }
                else
                {
                    foreach (Control control in _control.Controls)
                    {
                        CollectPropertyGrids(control, _lstTargets);
                    }
                }
                return _lstTargets.Count;
            }
            return 0;
        }

        public static PropertyGrid FindPropertyGridByParent(object _dynControl)
        {
            try
            {
                // Climbs until an object of exactly type PropertyGrid is found, trying the Parent
                // property before a public Parent field; a null start object ends in the catch
                // block and returns null.
                if (_dynControl.GetType() == typeof(PropertyGrid))
                {
                    return (PropertyGrid)_dynControl;
                }
                Type type = _dynControl.GetType();
                PropertyInfo property = type.GetProperty("Parent");
                if (property != null)
                {
                    object value = property.GetValue(_dynControl);
                    if (value != null)
                    {
                        PropertyGrid propertyGrid = FindPropertyGridByParent(value);
                        if (propertyGrid != null)
                        {
                            return propertyGrid;
                        }
                    }
                }
                FieldInfo field = type.GetField("Parent");
                if (field != null)
                {
                    object value2 = field.GetValue(_dynControl);
                    if (value2 != null)
                    {
                        PropertyGrid propertyGrid2 = FindPropertyGridByParent(value2);
                        if (propertyGrid2 != null)
                        {
                            return propertyGrid2;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                object[] args = new object[1] { ex.Message };
                Debug.Print("_FindPropertyGrid: {0}", args);
            }
            return null;
        }

        public static PropertyGrid _FindPropertyGrid_OV(object sender, Control _gbsGrid)
        {
            try
            {
                // The list is rebuilt at every level of the climb, and the object matches only by
                // reference, so only grids under _gbsGrid count.
                List<PropertyGrid> list = new List<PropertyGrid>();
                CollectPropertyGrids(_gbsGrid, list);
                foreach (PropertyGrid current in list)
                {
                    if (object.ReferenceEquals(current, sender))
                    {
                        return current;
                    }
                }
                // If sender is not one of those grids, its Parent property and then a public
                // Parent field are followed until a match or the top of the chain.
                Type type = sender.GetType();
                PropertyInfo property = type.GetProperty("Parent");
                if (property != null)
                {
                    object value = property.GetValue(sender);
                    if (value != null)
                    {
                        PropertyGrid pg = _FindPropertyGrid_OV(value, _gbsGrid);
                        if (pg != null)
                        {
                            return pg;
                        }
                    }
                }
                FieldInfo field = type.GetField("Parent");
                if (field != null)
                {
                    object value2 = field.GetValue(sender);
                    if (value2 != null)
                    {
                        PropertyGrid pg2 = _FindPropertyGrid_OV(value2, _gbsGrid);
                        if (pg2 != null)
                        {
                            return pg2;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                object[] args = new object[1] { ex.Message };
                Debug.Print("_FindPropertyGrid: {0}", args);
            }
            return null;
        }

        public static GridItem _ParentGridItem(GridItem _gridItem)
        {
            try
            {
                // Searches all public and non-public instance properties for one named
                // ParentGridEntry; null values are skipped, and a value that is not a GridItem is
                // logged and the search goes on.
                BindingFlags bindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                PropertyInfo[] properties = _gridItem.GetType().GetProperties(bindingFlags);
                if (properties != null)
                {
                    PropertyInfo[] array = properties;
                    for (int i = 0; i < array.Length; i++)
                    {
                        PropertyInfo propertyInfo = array[i];
                        if (propertyInfo.Name == "ParentGridEntry")
                        {
                            object value = propertyInfo.GetValue(_gridItem, null);
                            if (value == null)
                            {
                                continue;
                            }
                            GridItem gridItem = null;
                            try
                            {
                                gridItem = (GridItem)value;
                                if (gridItem != null)
                                {
                                    return gridItem;
                                }
                            }
                            catch (InvalidCastException ex)
                            {
                                object[] args = new object[1] { ex.Message };
                                Debug.Print("{0}", args);
                            }
                        }
                    }
                }
            }
            catch (Exception ex2)
            {
                object[] args2 = new object[1] { ex2.Message };
                Debug.Print("{0}", args2);
            }
            return null;
        }

        /// <summary>
        /// Uses the public Parent first; only an ObjectDisposedException switches to reading
        /// ParentGridEntry by reflection, and any other exception from Parent reaches the caller.
        /// Null input returns null.
        /// </summary>
        public static GridItem ParentGridItem(GridItem _gridItem)
        {
            if (_gridItem != null)
            {
                GridItem parent;
                try
                {
                    parent = _gridItem.Parent;
                }
                catch (ObjectDisposedException ex)
                {
                    object[] args = new object[1] { ex.Message };
                    Debug.Print("_gridItem.Parent: {0}", args);
                    try
                    {
                        BindingFlags bindingFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                        PropertyInfo[] properties = _gridItem.GetType().GetProperties(bindingFlags);
                        if (properties != null)
                        {
                            PropertyInfo[] array = properties;
                            for (int i = 0; i < array.Length; i++)
                            {
                                PropertyInfo propertyInfo = array[i];
                                if (propertyInfo.Name == "ParentGridEntry")
                                {
                                    object value = propertyInfo.GetValue(_gridItem, null);
                                    if (value != null && value is GridItem)
                                    {
                                        GridItem gridItem = (GridItem)value;
                                        if (gridItem != null)
                                        {
                                            return gridItem;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex2)
                    {
                        object[] args2 = new object[1] { ex2.Message };
                        Debug.Print("{0}", args2);
                    }
                    return null;
                }
                return parent;
            }
            return null;
        }

        /// <summary>
        /// Builds a dotted name from the outermost ancestor that has a descriptor down to the item:
        /// a Leaf item under Inner under Outer gives Outer.Inner.Leaf. The climb stops at the first
        /// ancestor without a PropertyDescriptor, and an item without a descriptor gives an empty
        /// string.
        /// </summary>
        public static string MakeFullAttrName(GridItem _gridItem)
        {
            if (_gridItem != null && _gridItem.PropertyDescriptor != null)
            {
                string name = _gridItem.PropertyDescriptor.Name;
                GridItem gridItem = ParentGridItem(_gridItem);
                if (gridItem == null)
                {
                    return name;
                }
                List<string> list = new List<string>();
                // Ancestors are collected from nearest to farthest, so the list is reversed before
                // joining.
                while (gridItem.PropertyDescriptor != null)
                {
                    string name2 = gridItem.PropertyDescriptor.Name;
                    list.Add(name2);
                    gridItem = ParentGridItem(gridItem);
                    if (gridItem == null)
                    {
                        break;
                    }
                }
                // Reached when the direct parent has no descriptor; the plain name is returned.
                if (list.Count == 0)
                {
                    return name;
                }
                list.Reverse();
                StringBuilder stringBuilder = new StringBuilder();
                foreach (string item in list)
                {
                    stringBuilder.Append(item);
                    stringBuilder.Append(".");
                }
                stringBuilder.Append(name);
                return stringBuilder.ToString();
            }
            return string.Empty;
        }
    }
}
