/*
 * Declares the COM interfaces through which managed code takes part in MSHTML editing. AddDesigner
 * and RemoveDesigner on IHTMLEditServices2 take an IHTMLEditDesigner, whose four methods each
 * receive an event dispatch id and the event object and return an HRESULT. IHTMLEditServices2
 * redeclares the members of IHTMLEditServices and then adds display-pointer and caret methods.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using mshtml;

namespace HTMLWYSIWYG.Native
{
    [Guid("3050F662-98B5-11CF-BB82-00AA00BDCE0B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IHTMLEditDesigner
    {
        /// <summary>
        /// PreserveSig keeps the native signature, so the int returned is the HRESULT itself rather
        /// than being mapped to and from exceptions; MarshalAs Error marks it as an HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Error)]
        int PreHandleEvent(
            [In] int inEvtDispId, 
            [In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pIEventObj);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Error)]
        int PostHandleEvent(
            [In] int inEvtDispId, 
            [In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pIEventObj);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Error)]
        int TranslateAccelerator(
            [In] int inEvtDispId, 
            [In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pIEventObj);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Error)]
        int PostEditorEventNotify(
            [In] int inEvtDispId, 
            [In, MarshalAs(UnmanagedType.Interface)] IHTMLEventObj pIEventObj);
    }

    /// <summary>
    /// The members redeclared with new must keep the order they have in IHTMLEditServices, because
    /// COM calls go through vtable slots in declaration order and managed interface inheritance
    /// does not supply the base slots; the four methods after them fill the following slots.
    /// </summary>
    [Guid("3050F812-98B5-11CF-BB82-00AA00BDCE0B")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface IHTMLEditServices2 : IHTMLEditServices
	{
        new void AddDesigner(
            IHTMLEditDesigner designer
            );

        new void RemoveDesigner(
            IHTMLEditDesigner designer
            );

        new void GetSelectionServices(
            [In, MarshalAs(UnmanagedType.Interface)] IMarkupContainer pIContainer,
            [Out, MarshalAs(UnmanagedType.Interface)] out ISelectionServices ppSelSvc
            );

        new void MoveToSelectionAnchor(
            [In, MarshalAs(UnmanagedType.Interface)] IMarkupPointer pIStartAnchor
            );

        new void MoveToSelectionEnd(
            [In, MarshalAs(UnmanagedType.Interface)] IMarkupPointer pIEndAnchor
            );

        new void SelectRange(
            [In, MarshalAs(UnmanagedType.Interface)] IMarkupPointer pStart,
            [In, MarshalAs(UnmanagedType.Interface)] IMarkupPointer pEnd,
            [In] _SELECTION_TYPE eType
            );

        /// <summary>
        /// Counterparts of MoveToSelectionAnchor and MoveToSelectionEnd that take an
        /// IDisplayPointer instead of an IMarkupPointer.
        /// </summary>
        void MoveToSelectionAnchorEx(
            [In, MarshalAs(UnmanagedType.Interface)] IDisplayPointer pIStartAnchor
            );

        void MoveToSelectionEndEx(
            [In, MarshalAs(UnmanagedType.Interface)] IDisplayPointer pIEndAnchor);

        /// <summary>
        /// The Int32 parameters here and in UnFreezeVirtualCaretPos are COM BOOL values, where
        /// nonzero means true.
        /// </summary>
        void FreezeVirtualCaretPos(
            [In] Int32 fReCompute
            );

        void UnFreezeVirtualCaretPos(
            [In] Int32 fReset
            );
	}
}
