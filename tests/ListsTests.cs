/*
 * Covers the binding's list types (numbers, strings, points and polylines), the free geometry
 * helpers on gmsys, and the argument checks the wrappers raise. These lists are one-based: index 1
 * is the first element, Count is the last valid index, and IndexOf answers 0 when nothing is
 * found. Rect is internal static so that DisplayTests can reuse it. Each test builds its own
 * lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixritra.GMSys.SWIG;
using Xunit;

public class ListsTests {
  internal static DRect Rect(double x1, double z1, double x2, double z2) {
    return new DRect { x1 = x1, z1 = z1, x2 = x2, z2 = z2 };
  }

  static DPoint Point(double x, double z) {
    return new DPoint { x = x, z = z };
  }

  [Fact]
  public void NumberAndStringListsWorkAsOneBasedLists() {
    var d = new DoubleList(new[] { 1.0, 2, 3 });
    // The tick is read before the edits so the test can check that the edits raised it.
    ulong tick = d.TickOnMetaChanged;
    // Trace: [1,2,3] → Insert(1,0) → [0,1,2,3] → InsertRange(5, 9,9) appends → [0,1,2,3,9,9] →
    // RemoveAt(6) → [0,1,2,3,9] → d[5]=4 → [0,1,2,3,4].
    d.Insert(1, 0);
    d.InsertRange(5, DoubleList.Repeat(9, 2));
    d.RemoveAt(6);
    d[5] = 4;
    Assert.True(d.TickOnMetaChanged > tick);
    Assert.Equal(new double[] { 0, 1, 2, 3, 4 }, d);
    // The arguments are a start and a count, so positions 2 and 3 give 1 and 2.
    Assert.Equal(new double[] { 1, 2 }, d.GetRange(2, 2));
    // Reverse(1,3) gives [2,1,0,3,4], and RemoveRange(4,2) then drops the 3 and the 4.
    d.Reverse(1, 3);
    d.RemoveRange(4, 2);
    Assert.Equal(new double[] { 2, 1, 0 }, d);
    Assert.Equal(2, d.IndexOf(1));
    Assert.Equal(0, d.IndexOf(7));
    // Removing the value 2 takes the first element, leaving [1, 0].
    Assert.True(d.Remove(2));
    Assert.Equal(1, d.Front());

    var s = new StringArray(new[] { "a", "b", "a" });
    // Appending a clone doubles the list to a,b,a,a,b,a. SetRange then overwrites positions 2 and
    // 3 with x and y.
    s.AddRange(s.Clone());
    s.SetRange(2, new StringArray(new[] { "x", "y" }));
    Assert.Equal(new[] { "a", "x", "y", "a", "b", "a" }, s);
    Assert.Equal(6, s.LastIndexOf("a"));
    Assert.False(s.Contains("c"));
    // Reversed, the list reads a,b,a,y,x,a. The target of CopyTo is a plain zero-based array, so
    // copy[1] gets "a" and copy[2] gets "b".
    s.Reverse();
    Assert.Equal("a", s.Back());
    var copy = new string[7];
    s.CopyTo(copy, 1);
    Assert.Equal("b", copy[2]);

    var ids = new IntegerList();
    ids.Add(7);
    ids.Add(8);
    // With one-based indexing, the index Count reads the last element.
    Assert.Equal(8, ids[ids.Count]);
  }

  [Fact]
  public void PointListsHandOutTheirOwnElements() {
    var pts = new D3PointList();
    pts.Add(new D3Point(1, 2, 3));
    pts.Add(new D3Point(4, 5, 6));
    // The indexer hands out the stored element itself, so setting z changes the list. CopyTo
    // instead gives copies, so editing copies[0] leaves the list alone.
    pts[2].z = 7;
    Assert.Equal(7, pts.Back().z);
    var copies = new D3Point[2];
    pts.CopyTo(copies);
    copies[0].x = 100;
    Assert.Equal(1, pts.Front().x);

    var lines = new D3PolylineList();
    // The polyline list keeps its own copy of pts, so it still holds two points after pts is
    // cleared. The y values read 8 (just set) and 5.
    lines.Add(pts);
    pts.Clear();
    lines[1][1].y = 8;
    Assert.Equal(new double[] { 8, 5 }, lines.Front().Select(p => p.y));
    Assert.Equal(1, lines.findIndexOfArray(lines[1]));
    // The cleared pts no longer matches any stored polyline, so the search answers 0.
    Assert.Equal(0, lines.findIndexOfArray(pts));

    var flat = new DPointList();
    flat.Add(Point(1, 2));
    flat[1].z = 3;
    Assert.Equal(3, flat[1].z);
  }

  [Fact]
  public void PairsAndIndicesCompareByValue() {
    var one = new IPair { first = 1, second = 2 };
    var two = new IPair { first = 1, second = 2 };
    Assert.True(gmsys.equ(one, two));
    two.second = 3;
    Assert.False(gmsys.equ(one, two));
    // Comparison is field by field, so a DPair with its value in first differs from one with the
    // same value in second.
    Assert.False(gmsys.equ(new DPair { first = 0.5 }, new DPair { second = 0.5 }));
    var index = new SPIndex(2, 5);
    Assert.True(new SPIndex(index).equ(index));
    Assert.False(index.equ(new SPIndex(2, 6)));
  }

  [Fact]
  public void GeometryHelpersComputeFromTheirArguments() {
    var overlap = new DRect();
    // The second rectangle is given with its corners swapped, and the overlap comes back ordered.
    // For x, max(0, 5) = 5 to min(10, 15) = 10; for z, 4 to 10.
    Assert.True(gmsys.intersect_drect(Rect(0, 0, 10, 10), Rect(15, 12, 5, 4), overlap));
    Assert.Equal(new double[] { 5, 4, 10, 10 }, new[] { overlap.x1, overlap.z1, overlap.x2, overlap.z2 });
    Assert.True(gmsys.contains_drect(Rect(0, 0, 10, 10), overlap));
    Assert.False(gmsys.contains_point(overlap, Point(4, 5)));
    // a covers x 0..4 and b covers 5..9, so they do not intersect. The point (9, 4) sits on b's
    // corner and still counts as contained, so edges are inclusive.
    var a = new IRect { x2 = 4, y2 = 4 };
    var b = new IRect { x1 = 5, x2 = 9, y2 = 4 };
    Assert.False(gmsys.intersect_irect(a, b, new IRect()));
    Assert.True(gmsys.contains_point(b, new IPoint { x = 9, y = 4 }));

    var pts = new DPointList();
    Assert.True(gmsys.appendifdiff(pts, Point(3, 1)));
    // A point equal to the one already stored is not added again.
    Assert.False(gmsys.appendifdiff(pts, Point(3, 1)));
    gmsys.appendifdiff(pts, Point(-1, 6));
    gmsys.appendifdiff(pts, Point(3, 0));
    // After the sort the order is (-1,6), (3,0), (3,1), which is why (3,1) is found at position 3
    // and zv reads 6, 0, 1.
    Assert.Equal(3, gmsys.sortelements(pts));
    Assert.Equal(3, gmsys.findelement(pts, Point(3, 1)));
    var bound = new DRect();
    Assert.True(gmsys.ComputeBoundBox(pts, bound));
    Assert.Equal(new double[] { -1, 0, 3, 6 }, new[] { bound.x1, bound.z1, bound.x2, bound.z2 });

    double[] xv = new double[3], zv = new double[3];
    Assert.True(gmsys.convert_DPointList_to_xzlist(pts, 3, xv, zv));
    Assert.Equal(new double[] { 6, 0, 1 }, zv);
    // Asking for 4 values from a 3-point list fails.
    Assert.False(gmsys.convert_DPointList_to_xzlist(pts, 4, new double[4], new double[4]));
    var xyz = new D3PointList();
    // Using x = [1,2], y = [3,4] and the first two z values [6,0] makes element 2 equal to (2, 4,
    // 0).
    Assert.True(gmsys.convert_xyzlist_to_D3PointList(2, new double[] { 1, 2 }, new double[] { 3, 4 }, zv, xyz));
    Assert.Equal(new double[] { 4, 0 }, new[] { xyz[2].y, xyz[2].z });
  }

  [Fact]
  public void BadIndicesCountsAndNullsRaiseThroughTheEngine() {
    var d = new DoubleList(new[] { 1.0, 2 });
    // Valid indices run from 1 to Count. Insert accepts Count + 1, which is 3 here, but not 4. The
    // final assert shows that the failed calls left the list unchanged.
    Assert.Throws<ArgumentOutOfRangeException>(() => d[0]);
    Assert.Throws<ArgumentOutOfRangeException>(() => d[3] = 1);
    Assert.Throws<ArgumentOutOfRangeException>(() => d.Insert(4, 1));
    Assert.Throws<ArgumentOutOfRangeException>(() => d.RemoveRange(2, 2));
    Assert.Throws<ArgumentOutOfRangeException>(() => d.GetRange(1, -1));
    Assert.Throws<ArgumentOutOfRangeException>(() => DoubleList.Repeat(1, -1));
    Assert.Throws<ArgumentOutOfRangeException>(() => new StringArray(-1));
    Assert.Throws<ArgumentNullException>(() => new StringArray().Add(null));
    Assert.Throws<ArgumentNullException>(() => new D3PointList().Add(null));
    Assert.Throws<ArgumentNullException>(() => gmsys.equ((IPair)null, new IPair()));
    Assert.Equal(new double[] { 1, 2 }, d);
  }

  [Fact]
  public void CopyToChecksItsArguments() {
    var s = new StringArray(new[] { "a", "b" });
    Assert.Throws<ArgumentNullException>(() => s.CopyTo(null));
    // A source index of 0 is out of range because the list is one-based. Two elements written from
    // array index 1 need three slots. Starting at element 2 leaves only one element to copy, not
    // two.
    Assert.Throws<ArgumentOutOfRangeException>(() => s.CopyTo(0, new string[2], 0, 1));
    Assert.Throws<ArgumentOutOfRangeException>(() => s.CopyTo(new string[2], -1));
    Assert.Throws<ArgumentException>(() => s.CopyTo(new string[2], 1));
    Assert.Throws<ArgumentException>(() => s.CopyTo(2, new string[2], 0, 2));
  }

  [Fact]
  public void CapacityCannotDropBelowCount() {
    var pts = new D3PointList(new[] { new D3Point(), new D3Point() });
    // Capacity may not go below Count, which is 2 here. Raising it may give at least the requested
    // size.
    Assert.Throws<ArgumentOutOfRangeException>(() => pts.Capacity = 1);
    pts.Capacity = 10;
    Assert.True(pts.Capacity >= 10);
  }

  [Fact]
  public void EnumeratorStopsOnceTheListChanged() {
    var d = new DoubleList(new[] { 1.0, 2 });
    IEnumerator<double> e = ((IEnumerable<double>)d).GetEnumerator();
    // After Add, the enumerator stops quietly: MoveNext answers false instead of throwing. Current
    // and Reset throw instead.
    Assert.True(e.MoveNext());
    d.Add(3);
    Assert.False(e.MoveNext());
    Assert.Throws<InvalidOperationException>(() => e.Current);
    Assert.Throws<InvalidOperationException>(() => e.Reset());
  }

  [Fact]
  public void CopyFromItselfLeavesTheListEmpty() {
    var s = new StringArray(new[] { "a" });
    // A list copied from itself ends up empty rather than unchanged.
    s.CopyFrom(s);
    Assert.Empty(s);
    Assert.Throws<ArgumentNullException>(() => s.CopyFrom(null));
  }
}
