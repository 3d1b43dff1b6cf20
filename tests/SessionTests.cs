/*
 * Drives the interactive actions WActionSplitBlock and WActionMoveYDir through their start, next,
 * accept, revert and abort steps. It also checks the status-item text helpers and the
 * error-message lookup. Points are pixel positions built by At. A step taken out of order answers
 * an error code, but a null point throws.
 */
using System;
using Ixritra.GMSys.SWIG;
using Xunit;

public class SessionTests {
  static IPoint At(int x, int y) {
    return new IPoint { x = x, y = y };
  }

  [Fact]
  public void ToolKeepsItsLocationsThroughStartNextAndAccept() {
    using var model = IGMSysModel.ipCreate(IntPtr.Zero);
    using var renderers = new GMRenderCanvasCollection();
    using var split = new WActionSplitBlock(IntPtr.Zero, renderers, model, (ModelMethod)0);
    Assert.Equal(0, split.doStart(At(10, 20), null));
    Assert.Equal(0, split.doNext(At(30, 40), null));
    Assert.True(split.started());
    Assert.Equal(0, split.doAccept(At(50, 60), null));
    // The action keeps three locations: start (10), current (the accept point, 50) and previous
    // (the one before it, 30).
    Assert.Equal((10, 50, 30), (split.getStartLoc().x, split.getCurrentLoc().x, split.PrevLoc().x));
    // Accepting ends the started state and sets accepted. doRevert then clears accepted.
    Assert.Equal((false, true), (split.started(), split.accepted()));
    Assert.Equal("SplitBlock", gmsys.getActionAbbrName(split.type()));
    Assert.Equal(0, split.doRevert());
    Assert.False(split.accepted());
    // With no licence capacity, the near-full warning fires even for an empty model.
    Assert.Equal(gmsys._EBLK_NEAR_FULL, split.WarnIfCapacityNearFull());
  }

  [Fact]
  public void DialogAnswersCancelled() {
    using var model = IGMSysModel.ipCreate(IntPtr.Zero);
    Assert.False(gmsys.RunNewModelDialog(IntPtr.Zero, model, (ModelMethod)0));
  }

  [Fact]
  public void ShowCoordWritesTheCoordinateItemsAndAnErrorTextNamesItsCode() {
    gmsys.showCoord(new D3Point(1000, 2000.5, -50), "m", "km");
    // Each value is shown with two decimals, x and y are joined by a comma, and the unit follows.
    Assert.Equal("1000.00, 2000.50 m", gmsys.getStatusItemText(StatusItemType.STATUS_COORD_XY));
    Assert.Equal("-50.00 km", gmsys.getStatusItemText(StatusItemType.STATUS_COORD_Z));
    gmsys.clearAllStatusItemText();
    Assert.Equal("", gmsys.getStatusItemText(StatusItemType.STATUS_COORD_Z));
    // The message for a known code begins with the constant's name.
    Assert.StartsWith("_EFIL_NoFile", gmsys.getGMErrorMsg(gmsys._EFIL_NoFile));
  }

  [Fact]
  public void ToolStepsOutOfOrderAndUnknownErrorCodesAnswerErrors() {
    using var model = IGMSysModel.ipCreate(IntPtr.Zero);
    using var renderers = new GMRenderCanvasCollection();
    using var move = new WActionMoveYDir(IntPtr.Zero, renderers, model, (ModelMethod)0);
    // Accepting before any start answers _EMOV_PointNotStarted, and reverting with nothing done
    // answers _EUNDO_NoAction.
    Assert.Equal(gmsys._EMOV_PointNotStarted, move.doAccept(At(1, 1), null));
    Assert.Equal(gmsys._EUNDO_NoAction, move.doRevert());
    Assert.Throws<ArgumentNullException>(() => move.doStart(null, null));

    Assert.Equal(0, move.doStart(At(1, 1), null));
    // Abort resets the started state, so a following doNext fails the same way as an accept before
    // start.
    Assert.Equal(0, move.doAbort());
    Assert.False(move.started());
    Assert.Equal(gmsys._EMOV_PointNotStarted, move.doNext(At(2, 2), null));
    using var split = new WActionSplitBlock(IntPtr.Zero, renderers, model, (ModelMethod)0);
    Assert.Equal(gmsys._ESPB_NotSplitStarted, split.doAccept(At(1, 1), null));

    // Codes with no entry get a message that begins "unknown error".
    Assert.StartsWith("unknown error", gmsys.getGMErrorMsg(5));
  }
}
