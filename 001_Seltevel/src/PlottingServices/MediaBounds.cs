/*
 * Holds a plot medium's page size and the lower-left and upper-right corners of its printable area
 * as three Point2d values, and compares two instances point by point within a geometric tolerance.
 * Equals and the == and != operators all use the global tolerance, so values that differ by less
 * than it count as equal.
 */
using System;
using System.Runtime.CompilerServices;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Seltevel.PlottingServices
{
    public class MediaBounds
    {
        private Point2d m_pgSz;
        private Point2d m_printableAreaLF;
        private Point2d m_printableAreaUR;

        public Point2d UpperRightPrintableArea
        {
            get { return m_printableAreaUR; }
            set { m_printableAreaUR= value; }
        }
        public Point2d LowerLeftPrintableArea
        {
            get { return m_printableAreaLF; }
            set { m_printableAreaLF= value; }
        }
        public Point2d PageSize
        {
            get { return m_pgSz; }
            set { m_pgSz= value; }
        }

        public MediaBounds(Point2d pageSize, Point2d lowerLeftPrintableArea, Point2d upperRightPrintableArea)
        {
            m_pgSz = pageSize;
            m_printableAreaLF = lowerLeftPrintableArea;
            m_printableAreaUR = upperRightPrintableArea;
        }

        /// <summary>
        /// Formats the three points in order, page size first, inside one pair of parentheses; the
        /// null provider passed by ToString() lets string.Format fall back to the current culture.
        /// </summary>
        public string ToString(IFormatProvider fProvider)
        {
            string result = string.Format(fProvider, "({0},{1},{2})", m_pgSz, m_printableAreaLF, m_printableAreaUR);
            GC.KeepAlive(this);
            return result;
        }

        public sealed override string ToString()
        {
            return ToString((IFormatProvider)null);
        }

        public sealed override bool Equals(object obj)
        {
            // Any argument that is not a MediaBounds, including null, yields false before any
            // point is compared.
            MediaBounds mba = obj as MediaBounds;
            if ((object)mba == null)
            {
                return (false);
            }
            bool retValue = this.IsEqualTo(mba);
            GC.KeepAlive(this);
            return (retValue);
        }

        public bool IsEqualTo(MediaBounds a)
        {
            return (this.IsEqualTo(a, Tolerance.Global));            
        }

        public bool IsEqualTo(MediaBounds a, Tolerance tol)
        {
            // All three points must match within tol; a single point outside it, such as
            // upper-right corners that differ by more than tol, makes the result false.
            if ((m_pgSz.IsEqualTo(a.m_pgSz, tol)) &&
                (m_printableAreaLF.IsEqualTo(a.m_printableAreaLF, tol)) &&
                (m_printableAreaUR.IsEqualTo(a.m_printableAreaUR, tol)))
                return true;
            return false;
        }

        public static bool operator !=(MediaBounds a, MediaBounds b)
        {
            return (!(a.IsEqualTo(b, Tolerance.Global)));
        }

        public static bool operator ==(MediaBounds a, MediaBounds b)
        {
            return (a.IsEqualTo(b, Tolerance.Global));
        }
    }
}
