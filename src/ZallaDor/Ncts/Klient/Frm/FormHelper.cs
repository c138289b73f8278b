/*
 * Static helpers for WinForms and DevExpress forms: finding and focusing an already open form by
 * GUID and type before another is opened, stripping data bindings and event handlers from a
 * control tree, copying or clearing lists by reflection, and setting up a read-only grid view.
 * FindValidationForm and CanShowForm both scan Application.OpenForms. A match is restored,
 * activated and brought to front, except that a Guid-tagged form of the requested type with no
 * owner is closed instead. The two unbind methods recurse into all descendants of the given
 * control but never touch that control itself. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;

namespace ZallaDor.Ncts.Klient.Frm
{
    public static class FormHelper
    {
        /// <summary>
        /// Matches only when formType is given, equals the form's exact runtime type, and Tag holds
        /// uuid, so a null formType always yields null. Returns the focused form, or null when
        /// nothing matched or the match had no owner and was closed.
        /// </summary>
        public static Form FindValidationForm(Guid uuid, Type formType = null)
        {
            // Check if our form is already opened
            foreach (Form f in Application.OpenForms)
            {
                // Check type first, if not equal, do not try to compare UUID - for better performance
                if (formType != null && f.GetType() == formType)
                {
                    // The `is Guid` test keeps the unboxing cast from throwing on forms whose Tag
                    // holds some other object.
                    if (f.Tag is Guid && (Guid)f.Tag == uuid)
                    {
                        // A report whose editor has closed (Mono keeps it, out of sight for good, where .NET closes
                        // it with its owner) is closed, not taken over.
                        if (f.Owner == null) { f.Close(); return null; }

                        // Bring our form to front if necessary
                        if (f.WindowState == FormWindowState.Minimized)
                            f.WindowState = FormWindowState.Normal;
                        f.Activate();
                        f.BringToFront();

                        return f;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns false when an equal form is already open, after focusing it, and true when the
        /// caller may create a new one. Forms implementing IDocumentForm match on their UUID, and a
        /// null formType accepts any type; other forms match only as in FindValidationForm, so they
        /// need a non-null formType.
        /// </summary>
        public static bool CanShowForm(Guid uuid, Type formType = null)
        {
            // Check if our form is already opened
            foreach (Form f in Application.OpenForms)
            {
                // A document form whose type or UUID differs is skipped by continue and never
                // reaches the Tag comparison below.
                if (f is IDocumentForm docForm)
                {
                    // Check type first, if not equal, do not try to compare UUID - for better performance
                    if (formType != null && f.GetType() != formType)
                        continue;

                    if (docForm.UUID != uuid)
                        continue;

                    // Bring our form to front if necessary
                    if (f.WindowState == FormWindowState.Minimized)
                        f.WindowState = FormWindowState.Normal;

                    f.Activate();
                    f.BringToFront();

                    return false;
                }
                else
                {
                    // Check type first, if not equal, do not try to compare UUID - for better performance
                    if (formType != null && f.GetType() == formType)
                    {
                        if (f.Tag is Guid && (Guid)f.Tag == uuid)
                        {
                            // A report whose editor has closed is closed, as in FindValidationForm, and a new one
                            // may be shown.
                            if (f.Owner == null) { f.Close(); return true; }

                            // Bring our form to front if necessary
                            if (f.WindowState == FormWindowState.Minimized)
                                f.WindowState = FormWindowState.Normal;
                            f.Activate();
                            f.BringToFront();

                            return false;
                        }
                    }
                }
            }

            // Reached when no open form matched, or when every candidate was skipped.
            return true;
        }

        /// <summary>
        /// LookUpEdit, GridLookUpEdit and GridControl also lose their data source, while other
        /// editors and plain controls lose only DataBindings. LookUpEdit and GridLookUpEdit derive
        /// from BaseEdit, so their checks must come before the BaseEdit branch, or their DataSource
        /// would stay set.
        /// </summary>
        public static void UnbindDataFromDevExpressControls(this Control parentControl)
        {
            foreach (Control control in parentControl.Controls)
            {
                // Recursing first means each child's subtree is unbound before the child itself.
                UnbindDataFromDevExpressControls(control);
                if (control is LookUpEdit lookUpControl)
                {
                    lookUpControl.DataBindings.Clear();
                    lookUpControl.Properties.DataSource = null;
                }
                else if (control is GridLookUpEdit gridLookUpControl)
                {
                    gridLookUpControl.DataBindings.Clear();
                    gridLookUpControl.Properties.DataSource = null;
                }
                else if (control is BaseEdit devexpressControl)
                    devexpressControl.DataBindings.Clear();
                else if (control is GridControl gridControl)
                {
                    gridControl.DataBindings.Clear();
                    gridControl.DataSource = null;
                }
                else
                    control.DataBindings.Clear();
            }
        }

        public static void UnbindControlEvents(this Control parentControl)
        {
            foreach (Control control in parentControl.Controls)
            {
                UnbindControlEvents(control);
                RemoveEventHandlers(control);
            }
        }

        private static void RemoveEventHandlers(Control control)
        {
            // Control.Events is a protected EventHandlerList, so it is reached through reflection.
            PropertyInfo propEvents = typeof(Control).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);

            if (propEvents != null)
            {
                EventHandlerList eventHandlerList = (EventHandlerList)propEvents.GetValue(control, null);

                // Only the list's non-public head entry is read here; the handler stored in that
                // one entry is the only delegate whose targets are removed.
                PropertyInfo propHead = eventHandlerList.GetType().GetProperty("Head", BindingFlags.NonPublic | BindingFlags.Instance);

                if (propHead != null)
                {
                    object head = propHead.GetValue(eventHandlerList, null);

                    FieldInfo fieldHandler = head?.GetType().GetField("handler", BindingFlags.NonPublic | BindingFlags.Instance);

                    if (fieldHandler != null)
                    {
                        Delegate eventDelegate = (Delegate)fieldHandler.GetValue(head);

                        if (eventDelegate != null)
                        {
                            foreach (Delegate eventHandler in eventDelegate.GetInvocationList())
                            {
                                // The event is looked up by the name of the handler's method.
                                // Removal happens only when that name equals a public event on the
                                // control's type; otherwise GetEvent returns null and the `?.`
                                // skips the call.
                                control.GetType().GetEvent(eventHandler.Method.Name)?.RemoveEventHandler(control, eventHandler);
                            }
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Appends every item of sourceItem to destinationItem, clearing the destination first when
        /// overrideLists is true. A null source leaves everything unchanged.
        /// </summary>
        public static void CopyItemList<T>(List<T> sourceItem, List<T> destinationItem, bool overrideLists)
        {
            if (sourceItem == null)
                return;

            if (destinationItem == null)
                destinationItem = new List<T>();

            if (overrideLists)
                destinationItem.Clear();

            destinationItem.AddRange(sourceItem);

            // When appending, the whole destination is renumbered from 1. For example, 2 existing
            // items plus 3 copied ones get sequenceNumber 1 to 5. The property name is matched
            // case-insensitively. The property must be public and writable and must accept an int,
            // or SetValue throws.
            if (!overrideLists)
            {
                PropertyInfo pi = typeof(T).GetProperty("sequenceNumber", BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public);

                if (pi != null && pi.CanWrite)
                {
                    int orderNumber = 1;

                    foreach (var item in destinationItem)
                    {
                        pi.SetValue(item, orderNumber++);
                    }
                }
            }

        }

        /// <summary>
        /// Empties, without replacing, each list held by a public instance property or field whose
        /// declared type implements IList. Null lists are skipped, and objects inside the lists are
        /// not visited.
        /// </summary>
        public static void ClearRootLists(this object rootObject)
        {
            if (rootObject == null) return;

            Type t = rootObject.GetType();

            // Projdi všechny public properties rootObjectu
            foreach (PropertyInfo prop in t.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (typeof(IList).IsAssignableFrom(prop.PropertyType))
                {
                    IList list = (IList)prop.GetValue(rootObject);
                    list?.Clear();
                }
            }

            // Projdi i všechny public fields rootObjectu
            foreach (FieldInfo field in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (typeof(IList).IsAssignableFrom(field.FieldType))
                {
                    IList list = (IList)field.GetValue(rootObject);
                    list?.Clear();
                }
            }
        }


        /// <summary>
        /// Turns the view into a read-only list with no editing, grouping, filtering, column moving
        /// or column, footer and group panel menus, while column resizing and sorting stay allowed.
        /// </summary>
        public static void SetSmallGridOptions(GridView gridView)
        {
            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsMenu.EnableFooterMenu = false;
            gridView.OptionsMenu.EnableGroupPanelMenu = false;
            gridView.OptionsCustomization.AllowColumnMoving = false;
            gridView.OptionsCustomization.AllowColumnResizing = true;
            gridView.OptionsCustomization.AllowSort = true;
            gridView.OptionsCustomization.AllowFilter = false;
            gridView.OptionsCustomization.AllowGroup = false;
            gridView.OptionsCustomization.AllowQuickHideColumns = false;
            gridView.OptionsView.ShowAutoFilterRow = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsBehavior.ReadOnly = true;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            // With auto-population off, binding data adds no columns, so only columns the caller
            // defines are shown.
            gridView.OptionsBehavior.AutoPopulateColumns = false;
            // Master-detail is disabled, so rows never expand into detail views.
            gridView.OptionsDetail.EnableMasterViewMode = false;
            gridView.OptionsDetail.ShowDetailTabs = false;
        }

    }
}
