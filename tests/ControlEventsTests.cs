/*
 * Runs the control's two event sinks, the SDI and MDI multicasters, against a freshly made
 * AxnwControlSDI that has no ActiveX control behind it. The theories check that each call through
 * _InwControlEvents raises the control's matching event with the control as sender, that raw codes
 * reach handlers as the viewer's enum types, and that ref arguments carry values out to the
 * handler and back. The last test checks that members of the unattached control throw, and that
 * each exception records whether a get, a set or a method call was tried.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamic;
using Autodesk.Pelvotor.Api.Interop.ComApiDynamicAx;
using Xunit;

public class ControlEventsTests
{
    // Both multicasters, made as AxnwControlSDI.CreateSink makes its own.
    public static IEnumerable<object[]> Multicasters()
    {
        // Each row hands the theory a factory rather than a sink, so every test binds a new sink
        // to the control it has just built, and both rows run the same assertions.
        yield return new object[] { new Func<AxnwControlSDI, _InwControlEvents>(c => new AxnwControlSDIEventMulticaster(c)) };
        yield return new object[] { new Func<AxnwControlSDI, _InwControlEvents>(c => new AxnwControlMDIEventMulticaster(c)) };
    }

    [Theory]
    [MemberData(nameof(Multicasters))]
    public void EventWithNoDataReachesTheControlsHandlersWithTheControlAsSender(Func<AxnwControlSDI, _InwControlEvents> sink)
    {
        var control = new AxnwControlSDI();
        object sender = null;
        control.OnFileOpen += (s, e) => sender = s;

        // The call comes in as the viewer would make it; the handler only records who raised the
        // event.
        sink(control).OnFileOpen();

        Assert.Same(control, sender);
    }

    [Theory]
    [MemberData(nameof(Multicasters))]
    public void ErrorCodesArriveAsTheViewersEnums(Func<AxnwControlSDI, _InwControlEvents> sink)
    {
        var control = new AxnwControlSDI();
        // The file code starts at a value other than the expected one, so the assertion passes
        // only if the handler actually wrote it.
        nwEFileError file = nwEFileError.eFile_OK;
        nwESecurityError security = 0;
        control.OnFileError += (s, e) => file = e.file_error;
        control.OnSecurityError += (s, e) => security = e.security_error;

        // Plain integers go in through the sink, and the handlers read typed enum fields from the
        // event arguments, so the sink must convert the codes on the way through.
        sink(control).OnFileError(4);
        sink(control).OnSecurityError(3);

        Assert.Equal(nwEFileError.eFile_NOTFOUND, file);
        Assert.Equal(nwESecurityError.eSecurity_OUT_OF_DATE, security);
    }

    [Theory]
    [MemberData(nameof(Multicasters))]
    public void WhatAHandlerSetsInARefArgumentReachesTheViewer(Func<AxnwControlSDI, _InwControlEvents> sink)
    {
        var control = new AxnwControlSDI();
        control.OnContextMenu += (s, e) => e.bHandled = true;
        control.OnEnableUserNavMode += (s, e) => { e.display_name = "renamed " + e.mode; e.bEnable = false; };

        bool handled = false;
        // The handler flips bHandled on the event arguments, and the assertion below shows that
        // change copied back into the caller's ref variable.
        sink(control).OnContextMenu(1, 2, ref handled);
        string name = "mode";
        bool enable = true;
        // The handler builds its new name from e.mode, so 7 in gives "renamed 7" out through the
        // ref name, along with bEnable set to false.
        sink(control).OnEnableUserNavMode(7, ref name, ref enable);

        Assert.True(handled);
        Assert.Equal("renamed 7", name);
        Assert.False(enable);
    }

    [Theory]
    [MemberData(nameof(Multicasters))]
    public void WithNoHandlerTheIncomingRefValuesComeBack(Func<AxnwControlSDI, _InwControlEvents> sink)
    {
        var control = new AxnwControlSDI();

        bool cancel = true, handled = false;
        // No handlers are attached here, so each ref argument must come back exactly as passed:
        // cancel stays true and handled stays false.
        sink(control).OnProgressError(5, "description", "file.nwd", ref cancel, ref handled);
        string resolved = "x.nwc";
        bool resolvedHandled = true;
        sink(control).OnXRefResolve("x", ref resolved, ref resolvedHandled);

        Assert.True(cancel);
        Assert.False(handled);
        Assert.Equal("x.nwc", resolved);
        Assert.True(resolvedHandled);
    }

    [Theory]
    [MemberData(nameof(Multicasters))]
    public void ExEventsRoundTripObjectValues(Func<AxnwControlSDI, _InwControlEvents> sink)
    {
        var control = new AxnwControlSDI();
        var replacement = new object();
        object seen = null;
        // The Ex events carry object values. The handler sees the boxed 42 and writes back an
        // arbitrary object and an int 0, both of which must come back through the refs.
        control.OnEnableContextMenuCmdEx += (s, e) => { seen = e.display_name; e.display_name = replacement; e.bEnable = 0; };

        object name = 42, enable = true;
        sink(control).OnEnableContextMenuCmdEx(3, ref name, ref enable);

        Assert.Equal(42, seen);
        Assert.Same(replacement, name);
        Assert.Equal(0, enable);
    }

    [Fact]
    public void MembersThrowWhileNoControlIsAttached()
    {
        var control = new AxnwControlSDI();

        // The control was never sited, so a property get, a property set and a method call must
        // each throw.
        var get = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.SRC);
        var set = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.AutoSetFocusMode = true);
        var call = Assert.Throws<AxHost.InvalidActiveXStateException>(() => control.SaveFile("a.nwd"));

        Assert.Equal(AxHost.ActiveXInvokeKind.PropertyGet, KindOf(get));
        Assert.Equal(AxHost.ActiveXInvokeKind.PropertySet, KindOf(set));
        Assert.Equal(AxHost.ActiveXInvokeKind.MethodInvoke, KindOf(call));
    }

    // The exception keeps its invoke kind in a private field and shows it nowhere else.
    static object KindOf(AxHost.InvalidActiveXStateException e)
    {
        // Picks the first non-public instance field typed ActiveXInvokeKind; if no such field
        // exists, Find returns null and GetValue throws.
        var field = Array.Find(e.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance), f => f.FieldType == typeof(AxHost.ActiveXInvokeKind));
        return field.GetValue(e);
    }
}
