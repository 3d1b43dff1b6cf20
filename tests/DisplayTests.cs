/*
 * Exercises the display-side classes of the gmsys binding: colour conversions, the 2-D transform
 * between UCS and ICS coordinates, the depth canvas tick lists and the model window's height
 * shares. Rect comes from ListsTests through the static using, and the local Pixels helper always
 * starts the pixel rectangle at (10, 20). Each test builds fresh objects, so no state passes
 * between tests.
 */
using Ixritra.GMSys.SWIG;
using Xunit;
using static ListsTests;

public class DisplayTests {
  /// <summary>
  /// Only the far corner varies, so every expected pixel value below is an offset from (10, 20).
  /// </summary>
  static IRect Pixels(int x2, int y2) {
    return new IRect { x1 = 10, y1 = 20, x2 = x2, y2 = y2 };
  }

  [Fact]
  public void ColourReadsBackThroughItsStringFormAndHSV() {
    var c = new NGColor(200, 100, 50);
    // The shift and mask pick the red byte out of the packed id, which must be the 200 given to
    // the constructor.
    Assert.Equal(200u, (c.id() >> gmsys.COLOUR_RED_SHIFT) & 0xFF);
    var read = new NGColor();
    // The hex string has to parse back to a colour that equ reports as equal; equ answers 1 as an
    // int, not a bool.
    read.from_str(c.to_str(RGBHexType.RGBHEX_EXTERNAL));
    Assert.Equal(1, read.equ(c));

    double h = 0, s = 0, v = 0;
    c.to_HSV(ref h, ref s, ref v);
    // Worked: for (200, 100, 50) the max is 200 and the min 50, so s = 150 / 200 = 0.75, v = 200 /
    // 255 and h = 60 × (100 − 50) / 150 = 20 degrees. RoundedEqual allows 1e-9 of rounding.
    Assert.Equal(new[] { 20, 0.75, 200 / 255.0 }, new[] { h, s, v }, new RoundedEqual());
    var fromHsv = new NGColor();
    fromHsv.from_HSV(h, s, v);
    Assert.Equal(c.id(), fromHsv.id());
  }

  [Fact]
  public void TransformMapsAPointToPixelsAndBack() {
    // The pixel rectangle spans 400 × 200 px over a UCS span of 10 × 5. Traced: x = 10 + 2.5 × 40
    // = 110 and y = 20 + 1 × 40 = 60. Both axes use 40 px per unit, which is why the vertical
    // exaggeration is 1.
    var t = new NGTrans2D(Pixels(410, 220), Rect(0, 0, 10, 5), Rect(0, 0, 20, 5));
    IPoint p = t.UCStoICS(new DPoint { x = 2.5, z = 1 });
    Assert.Equal(new[] { 110, 60 }, new[] { p.x, p.y });
    DPoint back = t.ICStoUCS(p);
    Assert.Equal(new[] { 2.5, 1 }, new[] { back.x, back.z });
    Assert.Equal(1, t.compute_vexag(), 9);
  }

  [Fact]
  public void CanvasBuildsItsTickListsFromItsMap() {
    var canvas = new GMRenderDepthCanvas();
    canvas.SetICSRect(Pixels(510, 320));
    canvas.SetUCSRect(Rect(0, 0, 10, 5), Rect(0, 0, 10, 5));
    // The canvas spans 500 px over 0..10, which is 50 px per unit. The list is one-based, so x[3]
    // is the third tick, value 2, at 10 + 2 × 50 = 110.
    canvas.buildXTickList(1, 1);
    IAxisTickLabelList x = canvas.getXTickList();
    Assert.Equal(11, x.Count);
    Assert.Equal(("2.0", 2.0, 110), (x[3].ticklabel, x[3].tickval, x[3].tickpos.x));
    // The asserted y of 50 is 20 + 0.5 × 60, so the second tick sits at depth 0.5, yet its label
    // reads 500 with no decimals.
    canvas.buildZTickList(1000, 0);
    IAxisTickLabel z = canvas.getZTickList()[2];
    Assert.Equal(("500", 50), (z.ticklabel, z.tickpos.y));
  }

  [Fact]
  public void ModelWindowSharesItsHeightEquallyByDefault() {
    var area = new GMModelWinArea();
    // Passing false gives the first four panes 25% each and the time pane 0. Passing true splits
    // the height five ways at 20%.
    area.set_to_default_vareas(false);
    Assert.Equal(new double[] { 25, 25, 25, 25, 0 }, Shares(area));
    area.set_to_default_vareas(true);
    Assert.Equal(new double[] { 20, 20, 20, 20, 20 }, Shares(area));
  }

  static double[] Shares(GMModelWinArea a) {
    return new[] { a.planVertPercent, a.gravVertPercent, a.magnVertPercent, a.depthVertPercent, a.timeVertPercent };
  }

  [Fact]
  public void BadColourStringsAndEmptyRectanglesChangeNothing() {
    var c = new NGColor(1, 2, 3);
    // "GG" is not hex, so the parse fails and the colour keeps its old bytes.
    c.from_str("0xGG0000");
    Assert.Equal(new byte[] { 1, 2, 3 }, new[] { c.red, c.green, c.blue });

    // A zero-size UCS rectangle sends any point to the pixel origin (10, 20), and compute_vexag
    // answers 0.
    var t = new NGTrans2D(Pixels(410, 220), Rect(5, 5, 5, 5), Rect(0, 0, 0, 0));
    IPoint p = t.UCStoICS(new DPoint { x = 7, z = 9 });
    Assert.Equal(new[] { 10, 20 }, new[] { p.x, p.y });
    Assert.Equal(0, t.compute_vexag());
  }

  /// <summary>
  /// Equality within 1e-9. The constant hash keeps equal-within-tolerance values in the same
  /// bucket.
  /// </summary>
  class RoundedEqual : System.Collections.Generic.IEqualityComparer<double> {
    public bool Equals(double a, double b) { return System.Math.Abs(a - b) < 1e-9; }
    public int GetHashCode(double a) { return 0; }
  }
}
