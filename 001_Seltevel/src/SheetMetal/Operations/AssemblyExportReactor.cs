/*
 * Bridges native callback arguments to managed events. Each Fire method wraps four native object
 * ids in ObjectId values, raises its matching event through a raise_ helper, and converts the
 * handler's answer back into a native status, enum or output argument. Six private delegate fields
 * hold the subscribers, and their add and remove accessors are synchronized on this instance. With
 * no subscriber, each raise_ helper supplies a default: null for the bend table path and the
 * unfold appearance, Auto for the sheet-metal assumption, and ProcessSolid for the three
 * processing hooks.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Seltevel.SheetMetal.Operations
{
    public class AssemblyExportReactor : DisposableWrapper
    {
        public event GetBendTablePathHandler GetBendTablePathEvent
        {
            // Synchronized locks on this instance, so concurrent add and remove calls cannot lose
            // a subscriber while the invocation list is rebuilt. The other five events follow the
            // same pattern.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine with a null field returns the new handler alone, and adding the
                // same handler twice makes it run twice.
                this.getBendTablePathHandlers = (GetBendTablePathHandler)Delegate.Combine(this.getBendTablePathHandlers, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last occurrence of the handler and sets the field back
                // to null once no handler remains.
                this.getBendTablePathHandlers = (GetBendTablePathHandler)Delegate.Remove(this.getBendTablePathHandlers, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        protected string raise_GetBendTablePathEvent(ObjectId value0, ObjectId value1, ObjectId value2, ObjectId value3)
        {
            // The field is copied into a local because this helper is not synchronized. That way a
            // concurrent remove cannot null the field between the check and the call.
            GetBendTablePathHandler getBendTablePathHandler = this.getBendTablePathHandlers;
            string result;
            if (getBendTablePathHandler == null)
            {
                GC.KeepAlive(this);
                // No subscriber means no path, and FireGetBendTablePath then leaves its output
                // string untouched.
                result = null;
            }
            else
            {
                // With several subscribers, the multicast call runs them all in order and keeps
                // only the last one's return value.
                string text = getBendTablePathHandler(value0, value1, value2, value3);
                GC.KeepAlive(this);
                result = text;
            }
            return result;
        }

        /// <summary>
        /// Handlers receive the same four ids as the bend-table event, in the same order.
        /// </summary>
        public event GetUnfoldAppearanceHandler GetUnfoldAppearanceEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.getUnfoldAppearanceHandlers = (GetUnfoldAppearanceHandler)Delegate.Combine(this.getUnfoldAppearanceHandlers, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.getUnfoldAppearanceHandlers = (GetUnfoldAppearanceHandler)Delegate.Remove(this.getUnfoldAppearanceHandlers, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        protected IUnfoldAppearance raise_GetUnfoldAppearanceEvent(ObjectId value0, ObjectId value1, ObjectId value2, ObjectId value3)
        {
            GetUnfoldAppearanceHandler getUnfoldAppearanceHandler = this.getUnfoldAppearanceHandlers;
            IUnfoldAppearance result;
            if (getUnfoldAppearanceHandler == null)
            {
                GC.KeepAlive(this);
                result = null;
            }
            else
            {
                // As with the bend-table path, only the last subscriber's IUnfoldAppearance is
                // returned.
                IUnfoldAppearance unfoldAppearance = getUnfoldAppearanceHandler(value0, value1, value2, value3);
                GC.KeepAlive(this);
                result = unfoldAppearance;
            }
            return result;
        }

        /// <summary>
        /// The only event whose handler gets a fifth argument: the automatic result supplied by the
        /// caller.
        /// </summary>
        public event AssumeSheetMetalHandler AssumeSheetMetalEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.assumeSheetMetalHandlers = (AssumeSheetMetalHandler)Delegate.Combine(this.assumeSheetMetalHandlers, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.assumeSheetMetalHandlers = (AssumeSheetMetalHandler)Delegate.Remove(this.assumeSheetMetalHandlers, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        protected AssumeSheetMetalType raise_AssumeSheetMetalEvent(ObjectId value0, ObjectId value1, ObjectId value2, ObjectId value3, AssumeSheetMetalType value4)
        {
            AssumeSheetMetalHandler assumeSheetMetalHandler = this.assumeSheetMetalHandlers;
            AssumeSheetMetalType result;
            if (assumeSheetMetalHandler == null)
            {
                GC.KeepAlive(this);
                // Without a handler the answer is Auto, whatever automatic result arrived in
                // value4.
                result = AssumeSheetMetalType.Auto;
            }
            else
            {
                // value4 carries the automatic result, so a handler can echo it or return a
                // different type.
                AssumeSheetMetalType assumeSheetMetalType = assumeSheetMetalHandler(value0, value1, value2, value3, value4);
                GC.KeepAlive(this);
                result = assumeSheetMetalType;
            }
            return result;
        }

        public event OnBeginProcessingHandler OnBeginProcessingEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onBeginProcessingHandlers = (OnBeginProcessingHandler)Delegate.Combine(this.onBeginProcessingHandlers, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onBeginProcessingHandlers = (OnBeginProcessingHandler)Delegate.Remove(this.onBeginProcessingHandlers, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        protected ProcessResult raise_OnBeginProcessingEvent(ObjectId value0, ObjectId value1, ObjectId value2, ObjectId value3)
        {
            OnBeginProcessingHandler onBeginProcessingHandler = this.onBeginProcessingHandlers;
            ProcessResult result;
            if (onBeginProcessingHandler == null)
            {
                GC.KeepAlive(this);
                // ProcessSolid is the answer when nobody subscribes. The unfold and convert hooks
                // below use the same default.
                result = ProcessResult.ProcessSolid;
            }
            else
            {
                ProcessResult processResult = onBeginProcessingHandler(value0, value1, value2, value3);
                GC.KeepAlive(this);
                result = processResult;
            }
            return result;
        }

        public event OnUnfoldBeginHandler OnUnfoldBeginEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onUnfoldBeginHandlers = (OnUnfoldBeginHandler)Delegate.Combine(this.onUnfoldBeginHandlers, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onUnfoldBeginHandlers = (OnUnfoldBeginHandler)Delegate.Remove(this.onUnfoldBeginHandlers, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        protected ProcessResult raise_OnUnfoldBeginEvent(ObjectId value0, ObjectId value1, ObjectId value2, ObjectId value3)
        {
            OnUnfoldBeginHandler onUnfoldBeginHandler = this.onUnfoldBeginHandlers;
            ProcessResult result;
            if (onUnfoldBeginHandler == null)
            {
                GC.KeepAlive(this);
                result = ProcessResult.ProcessSolid;
            }
            else
            {
                ProcessResult processResult = onUnfoldBeginHandler(value0, value1, value2, value3);
                GC.KeepAlive(this);
                result = processResult;
            }
            return result;
        }

        public event OnConvertBeginHandler OnConvertBeginEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onConvertBeginHandlers = (OnConvertBeginHandler)Delegate.Combine(this.onConvertBeginHandlers, value);
                GC.KeepAlive(this);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onConvertBeginHandlers = (OnConvertBeginHandler)Delegate.Remove(this.onConvertBeginHandlers, value);
                GC.KeepAlive(this);
            }
        }

        [SpecialName]
        protected ProcessResult raise_OnConvertBeginEvent(ObjectId value0, ObjectId value1, ObjectId value2, ObjectId value3)
        {
            OnConvertBeginHandler onConvertBeginHandler = this.onConvertBeginHandlers;
            ProcessResult result;
            if (onConvertBeginHandler == null)
            {
                GC.KeepAlive(this);
                result = ProcessResult.ProcessSolid;
            }
            else
            {
                ProcessResult processResult = onConvertBeginHandler(value0, value1, value2, value3);
                GC.KeepAlive(this);
                result = processResult;
            }
            return result;
        }

        /// <summary>
        /// Returns the stored pointer as-is without transferring ownership.
        /// AssemblyExport.AttachReactor passes it to Module1.adnw.
        /// </summary>
        internal unsafe CyvivikAssemblyExportReactorImp* GetImpObj()
        {
            IntPtr unmanagedObject = base.UnmanagedObject;
            void* value = unmanagedObject.ToPointer();
            GC.KeepAlive(this);
            return (CyvivikAssemblyExportReactorImp*)value;
        }

        /// <summary>
        /// Builds the four ids in reverse parameter order but raises the event with them back in
        /// native order (id, temporary component, original solid, temporary solid), so handlers
        /// receive that order as value0 through value3. Every Fire method below repeats this
        /// mapping.
        /// </summary>
        internal unsafe Acad.ErrorStatus FireGetBendTablePath(AcDbObjectId* id, AcDbObjectId* temporaryComponentId, AcDbObjectId* originalSolidId, AcDbObjectId* temporarySolidId, AcString* bendTablePath)
        {
            ObjectId value = new ObjectId(new IntPtr((void*)Module1.ykg(temporarySolidId)));
            ObjectId value2 = new ObjectId(new IntPtr((void*)Module1.ykg(originalSolidId)));
            ObjectId value3 = new ObjectId(new IntPtr((void*)Module1.ykg(temporaryComponentId)));
            ObjectId value4 = new ObjectId(new IntPtr((void*)Module1.ykg(id)));
            string path = this.raise_GetBendTablePathEvent(value4, value3, value2, value);
            // A null answer, including the no-subscriber case, skips the assignment, so the native
            // string keeps what it held.
            if (path != null)
            {
                // fixed pins the managed string so the character pointer stays valid for the whole
                // AssignAcString call.
                fixed (char* text = path)
                {
                    Module1.AssignAcString(bendTablePath, text);
                }
            }
            GC.KeepAlive(this);
            // Reports eOk whether or not a path was supplied.
            return Acad.ErrorStatus.eOk;
        }

        internal unsafe Acad.ErrorStatus FireGetUnfoldAppearance(AcDbObjectId* id, AcDbObjectId* temporaryComponentId, AcDbObjectId* originalSolidId, AcDbObjectId* temporarySolidId, CyvivikIUnfoldAppearance* unfoldAppearance)
        {
            ObjectId value = new ObjectId(new IntPtr((void*)Module1.ykg(temporarySolidId)));
            ObjectId value2 = new ObjectId(new IntPtr((void*)Module1.ykg(originalSolidId)));
            ObjectId value3 = new ObjectId(new IntPtr((void*)Module1.ykg(temporaryComponentId)));
            ObjectId value4 = new ObjectId(new IntPtr((void*)Module1.ykg(id)));
            IUnfoldAppearance value5 = this.raise_GetUnfoldAppearanceEvent(value4, value3, value2, value);
            // The appearance object's native pointer goes to Module1.adnj together with the output
            // argument.
            Module1.adnj(unfoldAppearance, (CyvivikIUnfoldAppearance*)value5.GetImpObj());
            GC.KeepAlive(this);
            return Acad.ErrorStatus.eNotApplicable;
        }

        /// <summary>
        /// The native automatic result is cast by number to AssumeSheetMetalType for the handler.
        /// The answer is cast back and written through assumeResult, and the method always returns
        /// eOk.
        /// </summary>
        internal unsafe Acad.ErrorStatus FireAssumeSheetMetal(AcDbObjectId* id, AcDbObjectId* temporaryComponentId, AcDbObjectId* originalSolidId, AcDbObjectId* temporarySolidId, EAssumeSheetMetal autoAssumeResult, EAssumeSheetMetal* assumeResult)
        {
            ObjectId value = new ObjectId(new IntPtr((void*)Module1.ykg(temporarySolidId)));
            ObjectId value2 = new ObjectId(new IntPtr((void*)Module1.ykg(originalSolidId)));
            ObjectId value3 = new ObjectId(new IntPtr((void*)Module1.ykg(temporaryComponentId)));
            ObjectId value4 = new ObjectId(new IntPtr((void*)Module1.ykg(id)));
            *assumeResult = (EAssumeSheetMetal)this.raise_AssumeSheetMetalEvent(value4, value3, value2, value, (AssumeSheetMetalType)autoAssumeResult);
            GC.KeepAlive(this);
            return Acad.ErrorStatus.eOk;
        }

        /// <summary>
        /// The handler's ProcessResult, or ProcessSolid by default, is returned after a numeric
        /// cast to the native EProcessResult.
        /// </summary>
        internal unsafe CyvivikSmAssemblyExportReactor.EProcessResult FireOnBeginProcessing(AcDbObjectId* id, AcDbObjectId* temporaryComponentId, AcDbObjectId* originalSolidId, AcDbObjectId* temporarySolidId)
        {
            ObjectId value = new ObjectId(new IntPtr((void*)Module1.ykg(temporarySolidId)));
            ObjectId value2 = new ObjectId(new IntPtr((void*)Module1.ykg(originalSolidId)));
            ObjectId value3 = new ObjectId(new IntPtr((void*)Module1.ykg(temporaryComponentId)));
            ObjectId value4 = new ObjectId(new IntPtr((void*)Module1.ykg(id)));
            ProcessResult result = this.raise_OnBeginProcessingEvent(value4, value3, value2, value);
            GC.KeepAlive(this);
            return (CyvivikSmAssemblyExportReactor.EProcessResult)result;
        }

        /// <summary>
        /// Same id mapping, default and cast as FireOnBeginProcessing, but raises
        /// OnUnfoldBeginEvent.
        /// </summary>
        internal unsafe CyvivikSmAssemblyExportReactor.EProcessResult FireOnUnfoldBegin(AcDbObjectId* id, AcDbObjectId* temporaryComponentId, AcDbObjectId* originalSolidId, AcDbObjectId* temporarySolidId)
        {
            ObjectId value = new ObjectId(new IntPtr((void*)Module1.ykg(temporarySolidId)));
            ObjectId value2 = new ObjectId(new IntPtr((void*)Module1.ykg(originalSolidId)));
            ObjectId value3 = new ObjectId(new IntPtr((void*)Module1.ykg(temporaryComponentId)));
            ObjectId value4 = new ObjectId(new IntPtr((void*)Module1.ykg(id)));
            ProcessResult result = this.raise_OnUnfoldBeginEvent(value4, value3, value2, value);
            GC.KeepAlive(this);
            return (CyvivikSmAssemblyExportReactor.EProcessResult)result;
        }

        /// <summary>
        /// Same as FireOnUnfoldBegin, but raises OnConvertBeginEvent.
        /// </summary>
        internal unsafe CyvivikSmAssemblyExportReactor.EProcessResult FireOnConvertBegin(AcDbObjectId* id, AcDbObjectId* temporaryComponentId, AcDbObjectId* originalSolidId, AcDbObjectId* temporarySolidId)
        {
            ObjectId value = new ObjectId(new IntPtr((void*)Module1.ykg(temporarySolidId)));
            ObjectId value2 = new ObjectId(new IntPtr((void*)Module1.ykg(originalSolidId)));
            ObjectId value3 = new ObjectId(new IntPtr((void*)Module1.ykg(temporaryComponentId)));
            ObjectId value4 = new ObjectId(new IntPtr((void*)Module1.ykg(id)));
            ProcessResult result = this.raise_OnConvertBeginEvent(value4, value3, value2, value);
            GC.KeepAlive(this);
            return (CyvivikSmAssemblyExportReactor.EProcessResult)result;
        }

        /// <summary>
        /// Subscribers to GetBendTablePathEvent. The field is null until the first add and again
        /// after the last remove, as are the five fields below.
        /// </summary>
        private GetBendTablePathHandler getBendTablePathHandlers;

        /// <summary>
        /// Subscribers to GetUnfoldAppearanceEvent.
        /// </summary>
        private GetUnfoldAppearanceHandler getUnfoldAppearanceHandlers;

        /// <summary>
        /// Subscribers to AssumeSheetMetalEvent.
        /// </summary>
        private AssumeSheetMetalHandler assumeSheetMetalHandlers;

        /// <summary>
        /// Subscribers to OnBeginProcessingEvent.
        /// </summary>
        private OnBeginProcessingHandler onBeginProcessingHandlers;

        /// <summary>
        /// Subscribers to OnUnfoldBeginEvent.
        /// </summary>
        private OnUnfoldBeginHandler onUnfoldBeginHandlers;

        /// <summary>
        /// Subscribers to OnConvertBeginEvent.
        /// </summary>
        private OnConvertBeginHandler onConvertBeginHandlers;
    }
}
