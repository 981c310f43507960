/*
 * Keeps managed objects reachable from native code by storing a GCHandle's IntPtr as a 64-bit
 * value in a native holder. Alloc and AllocEmpty create a handle, Write, Copy and Assign replace
 * the target of an existing handle, Duplicate creates a second handle to the same target, Read and
 * Peek cast the target back, and Free releases the handle and zeroes the slot. A second group
 * manages raw MSXML2 DOM interface pointers, BSTRs and VARIANTs in 64-bit slots through Has, Get,
 * Peek, Reset, Move and Clear helpers. The rest are destroy helpers that run a native cleanup
 * routine and free storage when flag bit 1 is set, no-op placement new and delete pairs, and
 * converters from native ids, settings notifications and command callbacks to managed values. A
 * slot must be allocated before any Write or Copy, and it must be freed once; each Duplicate needs
 * its own Free.
 */
#pragma warning disable CS8981, CS1591, CS0108

using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;

internal partial class Module1
{
	/// <summary>
	/// Reads the handle in source and allocates a second, independent GCHandle to the same target,
	/// writing its IntPtr into handle. Source is left untouched, so both slots must later be freed
	/// separately. Whatever handle held before is overwritten without being freed.
	/// </summary>
	internal static unsafe NativeCallbackB* DuplicateObjectHandle ( NativeCallbackB* handle, NativeCallbackB* source )
	{
		// A zero slot in source makes GCHandle.FromIntPtr throw InvalidOperationException before
		// anything is written to handle.
		object target = GCHandle.FromIntPtr( new System.IntPtr( *( long* )( source ) ) ).Target;
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( target ) );
		return handle;
	}

	/// <summary>
	/// GCHandle.Alloc with the default handle type keeps the result reachable while native code
	/// holds only the 64-bit IntPtr. It does not pin the object.
	/// </summary>
	internal static unsafe NativeCallbackB* AllocResultHandle ( NativeCallbackB* handle, Seltevel.ApplicationServices.DocumentCollection.ExecutionResult value )
	{
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( value ) );
		return handle;
	}

	/// <summary>
	/// Creates a handle whose target is null, so the slot is live for a later AssignHandleTarget.
	/// Reading it before then yields null.
	/// </summary>
	internal static unsafe NativeCallbackB* AllocEmptyObjectHandle ( NativeCallbackB* handle )
	{
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( null ) );
		return handle;
	}

	/// <summary>
	/// Reuses the GCHandle already stored in handle and only changes its target, so no handle is
	/// allocated here. Handle must already hold a live handle, for example one from
	/// AllocEmptySlotHandle.
	/// </summary>
	internal static unsafe NativeCallbackA* AssignHandleTarget ( NativeCallbackA* handle, NativeCallbackA* source )
	{
		object value = sdc( source );
		GCHandle gcHandle = GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) );
		// Setting Target through a freed or zero slot fails, so the slot must be live at this
		// point.
		gcHandle.Target = value;
		return handle;
	}

	internal static unsafe NativeCallbackA* AllocEmptySlotHandle ( NativeCallbackA* handle )
	{
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( null ) );
		return handle;
	}

	/// <summary>
	/// A slot holding another type throws InvalidCastException. A slot from
	/// AllocEmptyTaskDelegateHandle returns null.
	/// </summary>
	internal static unsafe Func<object, Task> ReadTaskDelegate ( NativeCallbackC* handle )
	{
		return ( Func<object, Task> )( GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Target );
	}

	/// <summary>
	/// Copies the target, not the handle. Afterwards both slots hold separate GCHandles to the same
	/// delegate, and freeing one leaves the other valid.
	/// </summary>
	internal static unsafe NativeCallbackC* CopyTaskDelegateHandle ( NativeCallbackC* handle, NativeCallbackC* source )
	{
		Func<object, Task> value = ReadTaskDelegate( source );
		GCHandle gcHandle = GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) );
		gcHandle.Target = value;
		return handle;
	}

	/// <summary>
	/// Zeroing after Free makes a second call fail in FromIntPtr with InvalidOperationException, so
	/// a stale handle value is never freed twice.
	/// </summary>
	internal static unsafe void FreeTaskDelegateHandle ( NativeCallbackC* handle )
	{
		GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Free();
		*( long* )( handle ) = 0L;
	}

	internal static unsafe NativeCallbackC* DuplicateTaskDelegateHandle ( NativeCallbackC* handle, NativeCallbackC* source )
	{
		object target = GCHandle.FromIntPtr( new System.IntPtr( *( long* )( source ) ) ).Target;
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( target ) );
		return handle;
	}

	internal static unsafe NativeCallbackC* AllocTaskDelegateHandle ( NativeCallbackC* handle, Func<object, Task> value )
	{
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( value ) );
		return handle;
	}

	internal static unsafe NativeCallbackC* AllocEmptyTaskDelegateHandle ( NativeCallbackC* handle )
	{
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( null ) );
		return handle;
	}

	/// <summary>
	/// Follows the same read pattern as ReadTaskDelegate, but for the application-context callback
	/// type. An empty slot yields null.
	/// </summary>
	internal static unsafe Seltevel.ApplicationServices.ExecuteInApplicationContextCallback ReadCallbackFromHandle ( NativeCallbackD* handle )
	{
		return ( Seltevel.ApplicationServices.ExecuteInApplicationContextCallback )( GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Target );
	}

	internal static unsafe NativeCallbackD* CopyCallbackHandle ( NativeCallbackD* handle, NativeCallbackD* source )
	{
		Seltevel.ApplicationServices.ExecuteInApplicationContextCallback value = ReadCallbackFromHandle( source );
		GCHandle gcHandle = GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) );
		gcHandle.Target = value;
		return handle;
	}

	internal static unsafe void FreeCallbackHandle ( NativeCallbackD* handle )
	{
		GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Free();
		*( long* )( handle ) = 0L;
	}

	/// <summary>
	/// Allocates a new handle, like DuplicateObjectHandle, so handle and source must each be
	/// released with FreeCallbackHandle.
	/// </summary>
	internal static unsafe NativeCallbackD* DuplicateCallbackHandle ( NativeCallbackD* handle, NativeCallbackD* source )
	{
		object target = GCHandle.FromIntPtr( new System.IntPtr( *( long* )( source ) ) ).Target;
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( target ) );
		return handle;
	}

	internal static unsafe NativeCallbackD* AllocCallbackHandle ( NativeCallbackD* handle, Seltevel.ApplicationServices.ExecuteInApplicationContextCallback value )
	{
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( value ) );
		return handle;
	}

	internal static unsafe NativeCallbackD* AllocEmptyCallbackHandle ( NativeCallbackD* handle )
	{
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( null ) );
		return handle;
	}

	/// <summary>
	/// Reinterprets the holder address without reading or changing its contents. Both pointer types
	/// then refer to the same 64-bit slot.
	/// </summary>
	internal static unsafe std.bzr* ToStdHandleRef ( std.bzq* holder )
	{
		return ( std.bzr* )( holder );
	}

	/// <summary>
	/// Stores the iterator's address itself, not a copy of the iterator, so the holder refers to
	/// that iterator's memory.
	/// </summary>
	internal static unsafe OpaqueBlock116Of8* StoreIteratorPointer ( OpaqueBlock116Of8* holder, AcApDocumentIterator* _Ptr )
	{
		*( long* )( holder ) = ( long )_Ptr;
		return holder;
	}

	/// <summary>
	/// The tag argument only selects this overload. The body copies the pointer value stored at
	/// source into holder.
	/// </summary>
	internal static unsafe std.bzq* CopyIteratorPointer ( std.bzq* holder, std._Zero_then_variadic_args_t tag, AcApDocumentIterator** source )
	{
		*( long* )( holder ) = *( long* )( source );
		return holder;
	}

	internal static unsafe AcApDocumentIterator** PassThroughIteratorRef ( AcApDocumentIterator** _Arg )
	{
		return _Arg;
	}

	/// <summary>
	/// Counterpart to placement new. It does nothing because PlacementNew returns caller-owned
	/// memory and allocates none of its own.
	/// </summary>
	internal static unsafe void @delete ( void* pointer, void* place, lj.__clr_placement_new_t tag )
	{}

	/// <summary>
	/// Returns the caller's buffer unchanged and ignores size, so construction happens in memory
	/// the caller already owns. Later overloads repeat this pair for other tag types.
	/// </summary>
	internal static unsafe void* PlacementNew ( ulong size, void* _Where, lj.__clr_placement_new_t tag )
	{
		return _Where;
	}

	internal static unsafe MethodInfo ReadMethodInfoHandle ( MethodHandleHolder* handle )
	{
		return ( MethodInfo )( GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Target );
	}

	/// <summary>
	/// Replaces the target of the GCHandle already in the slot. The slot needs a prior
	/// AllocEmptyMethodInfoHandle, or FromIntPtr throws.
	/// </summary>
	internal static unsafe MethodHandleHolder* WriteMethodInfoHandle ( MethodHandleHolder* handle, MethodInfo value )
	{
		GCHandle gcHandle = GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) );
		gcHandle.Target = value;
		return handle;
	}

	internal static unsafe void FreeMethodInfoHandle ( MethodHandleHolder* handle )
	{
		GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Free();
		*( long* )( handle ) = 0L;
	}

	internal static unsafe MethodHandleHolder* AllocEmptyMethodInfoHandle ( MethodHandleHolder* handle )
	{
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( null ) );
		return handle;
	}

	/// <summary>
	/// Works like WriteMethodInfoHandle for Type targets. AllocEmptyTypeHandle must run first.
	/// </summary>
	internal static unsafe GcHandleType* WriteTypeHandle ( GcHandleType* handle, Type value )
	{
		GCHandle gcHandle = GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) );
		gcHandle.Target = value;
		return handle;
	}

	internal static unsafe GcHandleType* AllocEmptyTypeHandle ( GcHandleType* handle )
	{
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( null ) );
		return handle;
	}

	/// <summary>
	/// Reinterprets the command pointer as NativeCommandClass* and hands it to tqj.
	/// </summary>
	internal static unsafe void ReleaseNativeCommand ( bzx* command )
	{
		tqj( (NativeCommandClass*)command );
	}

	/// <summary>
	/// ykg yields the native address for id, and that address becomes the IntPtr wrapped by the
	/// ObjectId.
	/// </summary>
	internal static unsafe Teigha.DatabaseServices.ObjectId ToObjectId(AcDbObjectId* id)
	{
		return new Teigha.DatabaseServices.ObjectId(new System.IntPtr((void*)ykg(id)));
	}

	/// <summary>
	/// Builds one ObjectId per element. The length comes from yjp, element i comes from yjo, and
	/// each element is turned into an address by ykg, as in ToObjectId. A count of zero returns an
	/// empty array.
	/// </summary>
	internal static unsafe Teigha.DatabaseServices.ObjectId[] ToObjectIdArray(NativeBlockPointer* ids)
	{
		// A null block is rejected explicitly with NullReferenceException before any native call
		// is made.
		if (ids == null)
		{
			throw new NullReferenceException();
		}

		Teigha.DatabaseServices.ObjectId[] array = new Teigha.DatabaseServices.ObjectId[yjp(ids)];
		// The loop bound calls yjp(ids) again on each pass instead of reusing the array length.
		for (int i = 0; i < yjp(ids); i++)
		{
			array[i] = new Teigha.DatabaseServices.ObjectId(new System.IntPtr((void*)ykg(yjo(ids, i))));
		}
		return array;
	}

	internal static unsafe void* DestroyInplaceEditorSettings ( AcEdInplaceTextEditorSettings* self, uint flags )
	{
		yke(self);
		if ( ( flags & 1U ) != 0U )
		{
			@delete( (void*)self, 8UL );
		}
		return self;
	}

	internal static unsafe void @delete ( void* pointer, void* place, hw.__clr_placement_new_t tag )
	{}

	internal static unsafe void* PlacementNew ( ulong size, void* _Where, hw.__clr_placement_new_t tag )
	{
		return _Where;
	}

	/// <summary>
	/// Forwards to ykp after reinterpreting the settings pointer. The U1 attribute marshals the
	/// bool result as a single byte.
	/// </summary>
	[return : MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TryReadSetting ( MgdAcEdSettings* settings, AcString* varName, resbuf* rb )
	{
		return ykp( (AcEdSettings*)settings, varName, rb );
	}

	[return : MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TryWriteSetting ( MgdAcEdSettings* settings, AcString* varName, resbuf* rb )
	{
		return yko( (AcEdSettings*)settings, varName, rb );
	}

	/// <summary>
	/// Passes the reactor returned by tqy to ykl. UnregisterSettingsReactor sends the result of its
	/// own tqy call to ykm.
	/// </summary>
	internal static unsafe void RegisterSettingsReactor ()
	{
		ykl( (AcEdSettingsReactor*)tqy() );
	}

	internal static unsafe void UnregisterSettingsReactor ()
	{
		ykm( (AcEdSettingsReactor*)tqy() );
	}

	/// <summary>
	/// Turns a native settings notification into a managed Settings.fireSettingChanged call. Both
	/// names are copied into new strings from the null-terminated characters that yiw returns, and
	/// a null pDb is passed on as a null Database. The reactor argument is never read.
	/// </summary>
	internal static unsafe void RaiseSettingChanged ( MgdSettingsReactor* reactor, AcString* groupName, AcString* varName, AcDbDatabase* pDb )
	{
		Teigha.DatabaseServices.Database database;
		if ( pDb == null )
		{
			database = null;
		}
		else
		{
			// The pointer given to Database.Create is the result of ycf on pDb viewed as
			// AcRxObject*, with true passed to both calls.
			database = Teigha.DatabaseServices.Database.Create(new System.IntPtr((void*)ycf((AcRxObject*)pDb, true)), true);
		}
		string varName2 = new string(yiw(varName));
		Seltevel.ApplicationServices.Settings.fireSettingChanged(new string(yiw(groupName)), varName2, database);
	}

	internal static unsafe Seltevel.ApplicationServices.Settings ReadSettingsHandle ( SettingsHandleRef* handle )
	{
		return ( Seltevel.ApplicationServices.Settings )( GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Target );
	}

	internal static unsafe void FreeSettingsHandle ( SettingsHandleRef* handle )
	{
		GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Free();
		*( long* )( handle ) = 0L;
	}

	internal static unsafe SettingsHandleRef* DuplicateSettingsHandle ( SettingsHandleRef* handle, SettingsHandleRef* source )
	{
		object target = GCHandle.FromIntPtr( new System.IntPtr( *( long* )( source ) ) ).Target;
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( target ) );
		return handle;
	}

	internal static unsafe SettingsHandleRef* AllocSettingsHandle ( SettingsHandleRef* handle, Seltevel.ApplicationServices.Settings value )
	{
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( value ) );
		return handle;
	}

	/// <summary>
	/// Disposes through IDisposable when the collection is non-null and always clears the caller's
	/// reference. Calling it again, or calling it with null, therefore does nothing further.
	/// </summary>
	internal static void DisposeCollection ( ref Teigha.DatabaseServices.DBObjectCollection p )
	{
		if ( p != null )
		{
			( (IDisposable)p ).Dispose();
		}
		p = null;
	}

	/// <summary>
	/// This and the following Clear methods only zero the slot. They release nothing, so any
	/// interface pointer already there is no longer reachable through it.
	/// </summary>
	internal static unsafe NodePointerRef* ClearNodePointer ( NodePointerRef* holder )
	{
		*( long* )( holder ) = 0L;
		return holder;
	}

	internal static unsafe AttributePointerRef* ClearAttributePointer ( AttributePointerRef* holder )
	{
		*( long* )( holder ) = 0L;
		return holder;
	}

	internal static unsafe DocumentPointerRef* ClearDocumentPointer ( DocumentPointerRef* holder )
	{
		*( long* )( holder ) = 0L;
		return holder;
	}

	internal static unsafe NodeListPointerRef* ClearNodeListPointer ( NodeListPointerRef* holder )
	{
		*( long* )( holder ) = 0L;
		return holder;
	}

	internal static unsafe NamedNodeMapPointerRef* ClearNamedNodeMapPointer ( NamedNodeMapPointerRef* holder )
	{
		*( long* )( holder ) = 0L;
		return holder;
	}

	/// <summary>
	/// Returns the raw interface pointer stored in the holder, with no null check and no
	/// reference-count change.
	/// </summary>
	internal static unsafe MSXML2.IXMLDOMNode* ReadNodeHandle ( ATL.cac* holder )
	{
		return ( MSXML2.IXMLDOMNode* )( *( long* )( holder ) );
	}

	/// <summary>
	/// The second argument is ignored. The slot is zeroed without releasing what it held.
	/// </summary>
	internal static unsafe ListPointerRef* ResetListPointer ( ListPointerRef* holder, void* ignored )
	{
		*( long* )( holder ) = 0L;
		return holder;
	}

	/// <summary>
	/// Any nonzero slot counts as present. This is the same test the checked Get methods use.
	/// </summary>
	[return : MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasAttributePointer ( AttributePointerRef* holder )
	{
		return ( *( long* )( holder ) != 0L );
	}

	/// <summary>
	/// Checked access: a nonzero slot is returned as the interface pointer, while zero is reported
	/// through _com_issue_error with a fixed code. If that call returns, null is returned.
	/// PeekAttributePointer is the unchecked variant.
	/// </summary>
	internal static unsafe MSXML2.IXMLDOMAttribute* GetAttributePointer ( AttributePointerRef* holder )
	{
		ulong pointer = ( ulong )( *( long* )( holder ) );
		if ( pointer != 0UL )
		{
			return ( MSXML2.IXMLDOMAttribute* )pointer;
		}
		_com_issue_error( -2147467261 );
		return null;
	}

	internal static unsafe MSXML2.IXMLDOMAttribute* PeekAttributePointer ( AttributePointerRef* holder )
	{
		return ( MSXML2.IXMLDOMAttribute* )( *( long* )( holder ) );
	}

	internal static unsafe AttributePointerRef* ResetAttributePointer ( AttributePointerRef* holder, void* ignored )
	{
		*( long* )( holder ) = 0L;
		return holder;
	}

	[return : MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasDocumentPointer ( DocumentPointerRef* holder )
	{
		return ( *( long* )( holder ) != 0L );
	}

	/// <summary>
	/// Uses the same checked pattern as GetAttributePointer, for the document interface.
	/// </summary>
	internal static unsafe MSXML2.IXMLDOMDocument* GetDocumentPointer ( DocumentPointerRef* holder )
	{
		ulong pointer = ( ulong )( *( long* )( holder ) );
		if ( pointer != 0UL )
		{
			return ( MSXML2.IXMLDOMDocument* )pointer;
		}
		_com_issue_error( -2147467261 );
		return null;
	}

	internal static unsafe DocumentPointerRef* ResetDocumentPointer ( DocumentPointerRef* holder, void* ignored )
	{
		*( long* )( holder ) = 0L;
		return holder;
	}

	[return : MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasNamedNodeMapPointer ( NamedNodeMapPointerRef* holder )
	{
		return ( *( long* )( holder ) != 0L );
	}

	internal static unsafe MSXML2.IXMLDOMNamedNodeMap* GetNamedNodeMapPointer ( NamedNodeMapPointerRef* holder )
	{
		ulong pointer = ( ulong )( *( long* )( holder ) );
		if ( pointer != 0UL )
		{
			return ( MSXML2.IXMLDOMNamedNodeMap* )pointer;
		}
		_com_issue_error( -2147467261 );
		return null;
	}

	internal static unsafe NamedNodeMapPointerRef* ResetNamedNodeMapPointer ( NamedNodeMapPointerRef* holder, void* ignored )
	{
		*( long* )( holder ) = 0L;
		return holder;
	}

	[return : MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasNodeListPointer ( NodeListPointerRef* holder )
	{
		return ( *( long* )( holder ) != 0L );
	}

	internal static unsafe MSXML2.IXMLDOMNodeList* GetNodeListPointer ( NodeListPointerRef* holder )
	{
		ulong pointer = ( ulong )( *( long* )( holder ) );
		if ( pointer != 0UL )
		{
			return ( MSXML2.IXMLDOMNodeList* )pointer;
		}
		_com_issue_error( -2147467261 );
		return null;
	}

	/// <summary>
	/// Exposes the slot's own address, so a callee can write an interface pointer directly into the
	/// holder.
	/// </summary>
	internal static unsafe MSXML2.IXMLDOMNode** NodePointerAddress ( NodePointerRef* holder )
	{
		return ( MSXML2.IXMLDOMNode** )( holder );
	}

	[return : MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasNodePointer ( NodePointerRef* holder )
	{
		return ( *( long* )( holder ) != 0L );
	}

	internal static unsafe MSXML2.IXMLDOMNode* GetNodePointer ( NodePointerRef* holder )
	{
		ulong pointer = ( ulong )( *( long* )( holder ) );
		if ( pointer != 0UL )
		{
			return ( MSXML2.IXMLDOMNode* )pointer;
		}
		_com_issue_error( -2147467261 );
		return null;
	}

	internal static unsafe MSXML2.IXMLDOMNode* PeekNodePointer ( NodePointerRef* holder )
	{
		return ( MSXML2.IXMLDOMNode* )( *( long* )( holder ) );
	}

	/// <summary>
	/// Exchanges the two raw values only. No reference counts change, so each pointer's ownership
	/// moves with it: left holding A and right holding B end with left holding B and right holding
	/// A.
	/// </summary>
	internal static unsafe void SwapAttributePointers ( AttributePointerRef* left, AttributePointerRef* right )
	{
		MSXML2.IXMLDOMAttribute* temp = ( MSXML2.IXMLDOMAttribute* )( *( long* )( left ) );
		*( long* )( left ) = *( long* )( right );
		*( long* )( right ) = ( long )temp;
	}

	/// <summary>
	/// Starts from a zero slot and lets tsu fill it from the node. Any failing hr is reported
	/// through _com_issue_error, except the one code listed here. That code returns holder as tsu
	/// left it, without raising.
	/// </summary>
	internal static unsafe DocumentPointerRef* InitDocumentFromNode ( DocumentPointerRef* holder, MSXML2.IXMLDOMNode* p )
	{
		*( long* )( holder ) = 0L;
		int hr = tsu( holder, p );
		// A negative hr means failure. Zero and positive values fall through to the return.
		if ( hr < 0 && hr != -2147467262 )
		{
			_com_issue_error( hr );
		}
		return holder;
	}

	/// <summary>
	/// Transfers ownership: holder takes cp's pointer and cp is zeroed, so only one slot refers to
	/// it and no reference count changes. A pointer previously in holder is overwritten without
	/// being released.
	/// </summary>
	internal static unsafe NodePointerRef* MoveNodePointer ( NodePointerRef* holder, NodePointerRef* cp )
	{
		*( long* )( holder ) = *( long* )( cp );
		*( long* )( cp ) = 0L;
		return holder;
	}

	/// <summary>
	/// Returns the stored string pointer as characters. A zero slot yields null.
	/// </summary>
	internal static unsafe char* ReadBstrChars ( ATL.CComBSTR* bstr )
	{
		return ( char* )( *( long* )( bstr ) );
	}

	/// <summary>
	/// Exposes the slot's address, so a callee can store a new string pointer into it.
	/// </summary>
	internal static unsafe char** BstrCharsAddress ( ATL.CComBSTR* bstr )
	{
		return ( char** )( bstr );
	}

	/// <summary>
	/// Frees the stored string but leaves the slot unchanged. ClearBstr is needed before reuse so
	/// the freed pointer is not passed to SysFreeString again.
	/// </summary>
	internal static unsafe void FreeBstr ( ATL.CComBSTR* bstr )
	{
		SysFreeString( *( long* )( bstr ) );
	}

	internal static unsafe ATL.CComBSTR* ClearBstr ( ATL.CComBSTR* bstr )
	{
		*( long* )( bstr ) = 0L;
		return bstr;
	}

	/// <summary>
	/// Takes no input and has no side effects, so every call returns the same constant.
	/// </summary>
	internal static uint GetConstantTag ()
	{
		return 3U;
	}

	/// <summary>
	/// Converts a VARIANT to vartype, in place when pSrc is null. The conversion is skipped only
	/// when source and destination are the same VARIANT and its type field, the first 16 bits,
	/// already equals vartype. For example, a null pSrc with a matching type makes no call, while a
	/// distinct pSrc always converts.
	/// </summary>
	internal static unsafe void ConvertVariant ( _variant_t* variant, ushort vartype, _variant_t* pSrc )
	{
		if ( pSrc == null )
		{
			pSrc = variant;
		}
		if ( pSrc != variant || vartype != *( ushort* )( variant ) )
		{
			// VariantChangeType runs with flags 0. A negative HRESULT is passed to
			// _com_issue_error.
			int hr = VariantChangeType( (tagVARIANT*)(variant), (tagVARIANT*)(pSrc), 0, vartype );
			if ( hr < 0 )
			{
				_com_issue_error( hr );
			}
		}
	}

	/// <summary>
	/// Views the first field of the data block as a slot for a character pointer.
	/// </summary>
	internal static unsafe char** BstrDataChars ( _bstr_t.Data_t* data )
	{
		return ( char** )( data );
	}

	internal static unsafe void ReleaseBstrData ( _bstr_t.Data_t* data )
	{
		tug( data );
	}

	internal static unsafe void* DestroyBstrData ( _bstr_t.Data_t* data, uint flags )
	{
		tug(data);
		if ( ( flags & 1U ) != 0U )
		{
			@delete( (void*)data, 24UL );
		}
		return data;
	}

	/// <summary>
	/// Releases through tuj only a nonzero slot and then zeroes it, so a second call finds zero and
	/// does nothing. ReleaseBstrHandle has the same body.
	/// </summary>
	internal static unsafe void ReleaseBstrPointer ( _bstr_t* bstr )
	{
		ulong data = ( ulong )( *( long* )( bstr ) );
		if ( data != 0UL )
		{
			tuj( data );
			*( long* )( bstr ) = 0L;
		}
	}

	internal static unsafe void ReleaseBstrHandle ( _bstr_t* bstr )
	{
		ulong data = ( ulong )( *( long* )( bstr ) );
		if ( data != 0UL )
		{
			tuj( data );
			*( long* )( bstr ) = 0L;
		}
	}

	/// <summary>
	/// Zeroes the slot without calling tuj, so any block it held is no longer reachable through
	/// this pointer.
	/// </summary>
	internal static unsafe _bstr_t* ClearBstrPointer ( _bstr_t* bstr )
	{
		*( long* )( bstr ) = 0L;
		return bstr;
	}

	/// <summary>
	/// VariantClear releases what the VARIANT owns and leaves it empty. Its HRESULT is discarded
	/// here.
	/// </summary>
	internal static unsafe void ClearVariant ( _variant_t* variant )
	{
		VariantClear( (tagVARIANT*)(variant) );
	}

	/// <summary>
	/// VariantInit marks the VARIANT empty without freeing prior contents, so it is suited only to
	/// memory that holds nothing yet.
	/// </summary>
	internal static unsafe _variant_t* InitVariant ( _variant_t* variant )
	{
		VariantInit( (tagVARIANT*)(variant) );
		return variant;
	}

	internal static unsafe void @delete ( void* pointer, void* place, cc.__clr_placement_new_t tag )
	{}

	internal static unsafe void* PlacementNew ( ulong size, void* _Where, cc.__clr_placement_new_t tag )
	{
		return _Where;
	}

	internal static unsafe void @delete ( void* pointer, void* place, bi.__clr_placement_new_t tag )
	{}

	internal static unsafe void* PlacementNew ( ulong size, void* _Where, bi.__clr_placement_new_t tag )
	{
		return _Where;
	}

	/// <summary>
	/// Uses the same destroy-then-optional-delete pattern as DestroyInplaceEditorSettings, with ykz
	/// as the cleanup step and 8 bytes as the size.
	/// </summary>
	internal static unsafe void* DestroyXrefFileLock ( AcEdXrefFileLock* self, uint flags )
	{
		ykz(self);
		if ( ( flags & 1U ) != 0U )
		{
			@delete( (void*)self, 8UL );
		}
		return self;
	}

	internal static unsafe void @delete ( void* pointer, void* place, ll.__clr_placement_new_t tag )
	{}

	internal static unsafe void* PlacementNew ( ulong size, void* _Where, ll.__clr_placement_new_t tag )
	{
		return _Where;
	}

	/// <summary>
	/// Uses ylg for cleanup and frees 24 bytes when bit 1 of flags is set.
	/// </summary>
	internal static unsafe void* DestroyCafObject ( caf* self, uint flags )
	{
		ylg(self);
		if ( ( flags & 1U ) != 0U )
		{
			@delete( (void*)self, 24UL );
		}
		return self;
	}

	/// <summary>
	/// Uses ylv for cleanup and frees 8 bytes when bit 1 of flags is set.
	/// </summary>
	internal static unsafe void* DestroyDimData ( AcDbDimData* self, uint flags )
	{
		ylv(self);
		if ( ( flags & 1U ) != 0U )
		{
			@delete( (void*)self, 8UL );
		}
		return self;
	}

	internal static unsafe Seltevel.EditorInput.DrawJig ReadDrawJigHandle ( DrawJigHandleRef* handle )
	{
		return ( Seltevel.EditorInput.DrawJig )( GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Target );
	}

	/// <summary>
	/// Has the same body as ReadDrawJigHandle. Both throw InvalidCastException if the target is not
	/// a DrawJig.
	/// </summary>
	internal static unsafe Seltevel.EditorInput.DrawJig PeekDrawJigHandle ( DrawJigHandleRef* handle )
	{
		return ( Seltevel.EditorInput.DrawJig )( GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Target );
	}

	internal static unsafe void FreeDrawJigHandle ( DrawJigHandleRef* handle )
	{
		GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Free();
		*( long* )( handle ) = 0L;
	}

	/// <summary>
	/// Has the same body as FreeDrawJigHandle but over the Jig holder type. The slot is zeroed
	/// after the handle is freed.
	/// </summary>
	internal static unsafe void FreeJigHandle ( JigHandleRef* handle )
	{
		GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Free();
		*( long* )( handle ) = 0L;
	}

	/// <summary>
	/// Only replaces the target, so the slot must come from a prior allocation. AllocDrawJigHandle
	/// instead overwrites the slot with a brand-new handle.
	/// </summary>
	internal static unsafe DrawJigHandleRef* WriteDrawJigHandle ( DrawJigHandleRef* handle, Seltevel.EditorInput.DrawJig value )
	{
		GCHandle gcHandle = GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) );
		gcHandle.Target = value;
		return handle;
	}

	internal static unsafe DrawJigHandleRef* AllocDrawJigHandle ( DrawJigHandleRef* handle, Seltevel.EditorInput.DrawJig value )
	{
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( value ) );
		return handle;
	}

	internal static unsafe Seltevel.EditorInput.Jig ReadJigHandle ( JigHandleRef* handle )
	{
		return ( Seltevel.EditorInput.Jig )( GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Target );
	}

	internal static unsafe JigHandleRef* AllocJigHandle ( JigHandleRef* handle, Seltevel.EditorInput.Jig value )
	{
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( value ) );
		return handle;
	}

	internal static unsafe JigHandleRef* WriteJigHandle ( JigHandleRef* handle, Seltevel.EditorInput.Jig value )
	{
		GCHandle gcHandle = GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) );
		gcHandle.Target = value;
		return handle;
	}

	/// <summary>
	/// Native callback entry point: data is the IntPtr of a GCHandle to a CommandResult. If
	/// Callback returns the one listed code, the method returns 0 and makes no further call; any
	/// other value calls acedCallBackOnCancel and returns 1. The handle is only read here, never
	/// freed.
	/// </summary>
	internal static unsafe int RunCommandCallback ( void* data )
	{
		GCHandle handle = GCHandle.FromIntPtr( ((nint)(data)) );
		// A target of another type throws InvalidCastException, and a null target throws
		// NullReferenceException when Callback is invoked.
		if ( (int)( ( Seltevel.EditorInput.CommandResult )( handle.Target ) ).Callback(  ) == -5002 )
		{
			return 0;
		}
		acedCallBackOnCancel( );
		return 1;
	}

	/// <summary>
	/// Uses ycr for cleanup and frees 8 bytes when bit 1 of flags is set.
	/// </summary>
	internal static unsafe void* DestroyRxObjectPtr ( OdRxObjectPtr* self, uint flags )
	{
		ycr( self );
		if ( ( flags & 1U ) != 0U )
		{
			@delete( (void*)self, 8UL );
		}
		return self;
	}

	internal static unsafe OdRxObjectPtr* PassThroughRxValue ( OdRxObjectPtr* _Val )
	{
		return _Val;
	}

	internal static unsafe OdRxObjectPtr* PassThroughRxArg ( OdRxObjectPtr* _Arg )
	{
		return _Arg;
	}

	internal static unsafe void @delete ( void* pointer, void* place, oj.__clr_placement_new_t tag )
	{}

	internal static unsafe void* PlacementNew ( ulong size, void* _Where, oj.__clr_placement_new_t tag )
	{
		return _Where;
	}

	/// <summary>
	/// Uses tjr for cleanup and frees 40 bytes when bit 1 of flags is set.
	/// </summary>
	internal static unsafe void* DestroyUserInteraction ( MgUserInteraction* self, uint flags )
	{
		tjr(self);
		if ( ( flags & 1U ) != 0U )
		{
			@delete( (void*)self, 40UL );
		}
		return self;
	}

	internal static unsafe void* DestroyGeEntity3d ( OdGeEntity3d* self, uint flags )
	{
		ynh(self);
		if ( (flags & 1U) != 0U )
		{
			if ( (flags & 4U) == 0U )
			{
				yng( (void*)(self) );
			} else {
				@delete( (void*)self, 8UL );
			}
		}

		return self;
	}

	internal static unsafe void @delete ( void* pointer, void* place, ex.__clr_placement_new_t tag )
	{}

	internal static unsafe void* PlacementNew ( ulong size, void* _Where, ex.__clr_placement_new_t tag )
	{
		return _Where;
	}

	internal static unsafe void @delete ( void* pointer, void* place, ly.__clr_placement_new_t tag )
	{}

	internal static unsafe void* PlacementNew ( ulong size, void* _Where, ly.__clr_placement_new_t tag )
	{
		return _Where;
	}

	internal static unsafe void @delete ( void* pointer, void* place, w.__clr_placement_new_t tag )
	{}

	internal static unsafe void* PlacementNew ( ulong size, void* _Where, w.__clr_placement_new_t tag )
	{
		return _Where;
	}

	/// <summary>
	/// Views the managed-side filter as AcEdInputPointFilter* and lets yov link it with next,
	/// returning yov's result.
	/// </summary>
	internal static unsafe AcEdInputPointFilter* WrapPointFilter ( Seltevel.EditorInput.AcMgPointFilter* filter, AcEdInputPointFilter* next )
	{
		return yov( (AcEdInputPointFilter*)filter, next );
	}

	/// <summary>
	/// Read and Peek have identical bodies. Both throw InvalidCastException if the target is not an
	/// Editor.
	/// </summary>
	internal static unsafe Seltevel.EditorInput.Editor ReadEditorHandle ( EditorHandleRef* handle )
	{
		return ( Seltevel.EditorInput.Editor )( GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Target );
	}

	internal static unsafe Seltevel.EditorInput.Editor PeekEditorHandle ( EditorHandleRef* handle )
	{
		return ( Seltevel.EditorInput.Editor )( GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Target );
	}

	internal static unsafe EditorHandleRef* WriteEditorHandle ( EditorHandleRef* handle, Seltevel.EditorInput.Editor value )
	{
		GCHandle gcHandle = GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) );
		gcHandle.Target = value;
		return handle;
	}

	internal static unsafe void FreeEditorHandle ( EditorHandleRef* handle )
	{
		GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Free();
		*( long* )( handle ) = 0L;
	}

	/// <summary>
	/// A slot must be allocated here with a null target before WriteEditorHandle can be used, since
	/// that method only replaces targets.
	/// </summary>
	internal static unsafe EditorHandleRef* AllocEmptyEditorHandle ( EditorHandleRef* handle )
	{
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( null ) );
		return handle;
	}

	/// <summary>
	/// Follows the same Read, Peek, Write, Free and AllocEmpty lifecycle as the Editor handles, for
	/// point filter delegates.
	/// </summary>
	internal static unsafe Seltevel.EditorInput.PointFilterEventHandler ReadPointFilterHandle ( PointFilterHandleRef* handle )
	{
		return ( Seltevel.EditorInput.PointFilterEventHandler )( GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Target );
	}

	internal static unsafe Seltevel.EditorInput.PointFilterEventHandler PeekPointFilterHandle ( PointFilterHandleRef* handle )
	{
		return ( Seltevel.EditorInput.PointFilterEventHandler )( GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Target );
	}

	internal static unsafe PointFilterHandleRef* WritePointFilterHandle ( PointFilterHandleRef* handle, Seltevel.EditorInput.PointFilterEventHandler value )
	{
		GCHandle gcHandle = GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) );
		gcHandle.Target = value;
		return handle;
	}

	internal static unsafe void FreePointFilterHandle ( PointFilterHandleRef* handle )
	{
		GCHandle.FromIntPtr( new System.IntPtr( *( long* )( handle ) ) ).Free();
		*( long* )( handle ) = 0L;
	}

	internal static unsafe PointFilterHandleRef* AllocEmptyPointFilterHandle ( PointFilterHandleRef* handle )
	{
		*( long* )( handle ) = ( long )GCHandle.ToIntPtr( GCHandle.Alloc( null ) );
		return handle;
	}

	internal static unsafe void @delete ( void* pointer, void* place, ib.__clr_placement_new_t tag )
	{}

	internal static unsafe void* PlacementNew ( ulong size, void* _Where, ib.__clr_placement_new_t tag )
	{
		return _Where;
	}

	/// <summary>
	/// Ignores all inputs and always returns false, which is marshaled as a one-byte bool.
	/// </summary>
	[return : MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NeverMonitorPoint ( Seltevel.EditorInput.AcMgPointMonitor* monitor, NativeBlockPointer* block, long flags )
	{
		return false;
	}
}
