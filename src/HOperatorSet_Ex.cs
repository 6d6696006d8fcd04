/*
 * Finds edge points with HALCON measure rectangles (calipers) set along a user-drawn line or
 * circle, and fits a circle to those points. The draw_ methods take the shape from the user and
 * return the caliper contours for display. rake and spoke rebuild the same caliper layout from the
 * stored shape through RakeCalipers or SpokeCalipers and pass it to Measure, which returns the
 * edge points. pts_to_best_circle then turns the points into a circle. A caller keeps the row/col
 * values and direct from drawing, and passes them back with the same elements and sizes so the
 * calipers land in the same places.
 */
using HalconDotNet;
using System;

namespace HOperatorSet_EX
{
    /// <summary>
    /// 卡尺过程：沿直线（rake）或圆周（spoke）排布测量矩形，在每个卡尺中找边缘点，再拟合圆。
    /// 卡尺的测量方向即其phi：沿直线时指向画线方向的右侧（从左向右画的线从上向下测），
    /// 沿圆周时指向圆外，direct为"inner"时指向圆内。
    /// </summary>
    public static class HOperatorSet_Ex
    {
        /// <summary>
        /// 用户在窗口中画一条线；regions为沿线均匀排布的elements个卡尺矩形轮廓，
        /// 每个跨线长detectHeight、沿线宽detectWidth。
        /// </summary>
        public static void draw_rake(out HObject regions, HTuple window, HTuple elements, HTuple detectHeight, HTuple detectWidth,
            out HTuple row1, out HTuple col1, out HTuple row2, out HTuple col2)
        {
            // DrawLine blocks until the user finishes the line. The end points come back as out
            // values so the caller can store them for later rake calls.
            HOperatorSet.DrawLine(window, out row1, out col1, out row2, out col2);
            RakeCalipers(elements, row1, col1, row2, col2, out HTuple rows, out HTuple cols, out HTuple phi);
            // Length1 (half of detectHeight) runs along phi, the measuring direction, and Length2
            // runs across it. Measure uses the same halving, so the drawn and the measured
            // calipers coincide.
            HOperatorSet.GenRectangle2ContourXld(out regions, rows, cols, phi, detectHeight / 2.0, detectWidth / 2.0);
        }

        /// <summary>
        /// 在线段(row1,col1)-(row2,col2)上的每个卡尺中测边缘，收集所有边缘点；
        /// 没有边缘的卡尺不加点。regions先于测量给出，测量失败时仍可显示卡尺。
        /// </summary>
        public static void rake(HObject image, out HObject regions, HTuple elements, HTuple detectHeight, HTuple detectWidth,
            HTuple sigma, HTuple threshold, HTuple transition, HTuple select, HTuple row1, HTuple col1, HTuple row2, HTuple col2,
            out HTuple resultRow, out HTuple resultColumn)
        {
            RakeCalipers(elements, row1, col1, row2, col2, out HTuple rows, out HTuple cols, out HTuple phi);
            // With select "all", one caliper can add several points, and a caliper with no edge
            // adds none. resultRow can therefore differ in length from elements, and result index
            // i need not belong to caliper i.
            Measure(image, out regions, rows, cols, phi, detectHeight, detectWidth, sigma, threshold, transition, select, out resultRow, out resultColumn);
        }

        /// <summary>
        /// 用户先画圆（按下为圆心，松开在圆周上），再在圆内点一下使卡尺朝内（direct为"inner"），
        /// 圆外点一下使其朝外（"outer"）。rows/cols为圆周上的点（首尾相同，闭合），
        /// regions为沿圆周的elements个卡尺。
        /// </summary>
        public static void draw_spoke(HObject image, out HObject regions, HTuple window, HTuple elements, HTuple detectHeight,
            HTuple detectWidth, out HTuple rows, out HTuple cols, out HTuple direct)
        {
            HOperatorSet.DrawCircle(window, out HTuple row, out HTuple column, out HTuple radius);
            // This second line is used only for its end point, which is the click that chooses the
            // direction; its start r1, c1 is ignored.
            HOperatorSet.DrawLine(window, out HTuple r1, out HTuple c1, out HTuple clickRow, out HTuple clickCol);
            HOperatorSet.DistancePp(row, column, clickRow, clickCol, out HTuple distance);
            // A click exactly on the circle, where distance equals radius, counts as "outer".
            direct = distance.D < radius.D ? "inner" : "outer";
            rows = new HTuple();
            cols = new HTuple();
            // This makes 73 points at 5° (π/36) steps. i = 72 gives 2π and repeats the first
            // point, so the polygon is closed. Rows subtract the sine because image rows grow
            // downward, so angles run counter-clockwise on screen: i = 18 (90°) gives row -
            // radius, the top of the circle.
            for (int i = 0; i <= 72; i++)
            {
                rows = rows.TupleConcat(row - radius * Math.Sin(i * Math.PI / 36));
                cols = cols.TupleConcat(column + radius * Math.Cos(i * Math.PI / 36));
            }
            // The calipers come from a circle refitted to these points rather than from row,
            // column and radius directly, so spoke gives the same layout from the stored
            // rows/cols.
            SpokeCalipers(elements, rows, cols, direct, out HTuple centerRows, out HTuple centerCols, out HTuple phi, out HTuple arcType);
            HOperatorSet.GenRectangle2ContourXld(out regions, centerRows, centerCols, phi, detectHeight / 2.0, detectWidth / 2.0);
        }

        /// <summary>
        /// 沿rows/cols给出的圆排布卡尺并测边缘；draw_spoke给出的点列总是闭合的，arcType为"circle"。
        /// </summary>
        public static void spoke(HObject image, out HObject regions, HTuple elements, HTuple detectHeight, HTuple detectWidth,
            HTuple sigma, HTuple threshold, HTuple transition, HTuple select, HTuple rows, HTuple cols, HTuple direct,
            out HTuple resultRow, out HTuple resultColumn, out HTuple arcType)
        {
            SpokeCalipers(elements, rows, cols, direct, out HTuple centerRows, out HTuple centerCols, out HTuple phi, out arcType);
            Measure(image, out regions, centerRows, centerCols, phi, detectHeight, detectWidth, sigma, threshold, transition, select, out resultRow, out resultColumn);
        }

        /// <summary>
        /// 点数不少于activeNum时拟合圆，circle为整圆（spoke给出的arcType总是"circle"）；
        /// 点数不足时circle为空对象，结果为空元组。
        /// </summary>
        public static void pts_to_best_circle(out HObject circle, HTuple rows, HTuple cols, HTuple activeNum, HTuple arcType,
            out HTuple rowCenter, out HTuple colCenter, out HTuple radius)
        {
            rowCenter = new HTuple();
            colCenter = new HTuple();
            radius = new HTuple();
            HOperatorSet.GenEmptyObj(out circle);
            // Example: with activeNum 5 and only 4 edge points, this returns the empty object and
            // empty tuples set above, so the caller must check radius.Length before using the
            // result.
            if (rows.Length < activeNum.I)
                return;
            HOperatorSet.GenContourPolygonXld(out HObject contour, rows, cols);
            // "atukey" reweights the points over 3 iterations with clipping factor 2, so stray
            // edge points lose weight instead of pulling the fit. -1 uses every point.
            HOperatorSet.FitCircleContourXld(contour, "atukey", -1, 0, 0, 3, 2, out rowCenter, out colCenter, out radius,
                out HTuple startPhi, out HTuple endPhi, out HTuple pointOrder);
            // The whole circle is drawn from 0 to 2π whatever arc the points covered; the fit's
            // startPhi and endPhi are not used.
            HOperatorSet.GenCircleContourXld(out circle, rowCenter, colCenter, radius, 0, 2 * Math.PI, "positive", 1);
        }

        /// <summary>Caliper centres spread evenly over the line (the middle for one) and their phi, at right angles to it.</summary>
        private static void RakeCalipers(HTuple elements, HTuple row1, HTuple col1, HTuple row2, HTuple col2,
            out HTuple rows, out HTuple cols, out HTuple phi)
        {
            HOperatorSet.AngleLx(row1, col1, row2, col2, out HTuple angle);
            int n = elements.I;
            rows = new HTuple();
            cols = new HTuple();
            phi = new HTuple();
            for (int i = 0; i < n; i++)
            {
                // t is the fraction along the line. n = 3 gives 0, 0.5 and 1, so the end calipers
                // sit on the end points. n = 1 puts the single caliper at the middle, and n ≤ 0
                // makes no calipers.
                double t = n == 1 ? 0.5 : i / (n - 1.0);
                rows = rows.TupleConcat(row1 + (row2 - row1) * t);
                cols = cols.TupleConcat(col1 + (col2 - col1) * t);
                // Subtracting π/2 turns the line direction clockwise on screen, toward its right
                // side. A left-to-right line has angle 0 and phi -π/2, so it measures downward.
                phi = phi.TupleConcat(angle - Math.PI / 2);
            }
        }

        /// <summary>
        /// Caliper centres evenly round the circle fitted to the closed point list rows/cols; phi
        /// points away from the centre, or to it for "inner".
        /// </summary>
        private static void SpokeCalipers(HTuple elements, HTuple rows, HTuple cols, HTuple direct,
            out HTuple centerRows, out HTuple centerCols, out HTuple phi, out HTuple arcType)
        {
            HOperatorSet.GenContourPolygonXld(out HObject contour, rows, cols);
            // MaxClosureDist 0.5 treats the point list as closed when its first and last points
            // lie within 0.5 pixels, as draw_spoke's list does.
            HOperatorSet.FitCircleContourXld(contour, "algebraic", -1, 0.5, 0, 0, 2, out HTuple row, out HTuple column,
                out HTuple radius, out HTuple startPhi, out HTuple endPhi, out HTuple pointOrder);
            arcType = "circle";
            int n = elements.I;
            centerRows = new HTuple();
            centerCols = new HTuple();
            phi = new HTuple();
            for (int i = 0; i < n; i++)
            {
                // The first caliper sits at startPhi, and the others follow at equal steps: n = 4
                // spaces them a quarter turn (π/2) apart.
                double a = startPhi.D + 2 * Math.PI * i / n;
                // This uses the same row-minus-sine form as draw_spoke, so phi = a points from the
                // centre through the caliper centre, outward; "inner" adds π to point inward.
                centerRows = centerRows.TupleConcat(row - radius * Math.Sin(a));
                centerCols = centerCols.TupleConcat(column + radius * Math.Cos(a));
                // The comparison is exact, so any string other than "inner" gives outward
                // calipers.
                phi = phi.TupleConcat(direct.S == "inner" ? a + Math.PI : a);
            }
        }

        /// <summary>Measures every caliper; regions (their contours) is set before the image is read.</summary>
        private static void Measure(HObject image, out HObject regions, HTuple rows, HTuple cols, HTuple phi, HTuple detectHeight,
            HTuple detectWidth, HTuple sigma, HTuple threshold, HTuple transition, HTuple select, out HTuple resultRow, out HTuple resultColumn)
        {
            HOperatorSet.GenRectangle2ContourXld(out regions, rows, cols, phi, detectHeight / 2.0, detectWidth / 2.0);
            // GenMeasureRectangle2 needs the image width and height.
            HOperatorSet.GetImageSize(image, out HTuple width, out HTuple height);
            resultRow = new HTuple();
            resultColumn = new HTuple();
            for (int i = 0; i < rows.Length; i++)
            {
                // Each caliper gets its own measure handle with nearest-neighbour sampling. The
                // handle is closed right after its single MeasurePos call.
                HOperatorSet.GenMeasureRectangle2(rows[i], cols[i], phi[i], detectHeight / 2.0, detectWidth / 2.0, width, height,
                    "nearest_neighbor", out HTuple handle);
                HOperatorSet.MeasurePos(image, handle, sigma, threshold, transition, select, out HTuple rowEdge, out HTuple columnEdge,
                    out HTuple amplitude, out HTuple distance);
                HOperatorSet.CloseMeasure(handle);
                // Concatenating an empty edge tuple adds nothing, so calipers without an edge
                // leave no trace in the result.
                resultRow = resultRow.TupleConcat(rowEdge);
                resultColumn = resultColumn.TupleConcat(columnEdge);
            }
        }
    }
}
