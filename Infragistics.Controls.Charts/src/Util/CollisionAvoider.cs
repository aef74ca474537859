/*
 * Accepts rectangles one at a time and rejects any that overlaps one already accepted, where
 * touching edges count as overlap. Accepted rectangles are kept sorted by right edge, and Clear
 * starts over.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Charts.Util
{
    internal class CollisionAvoider : IDetectsCollisions
    {
        private List<Rect> rects = new List<Rect>();

        public bool TryAdd(Rect rc)
        {
            // The scan runs from the largest right edge down. Once rc.Left passes a rectangle's
            // right edge, every earlier rectangle ends further left, so the scan can stop. For
            // example, with accepted right edges 10 and 20, a new rectangle starting at 25 is
            // accepted at once.
            for (int i = this.rects.Count - 1; i >= 0; i--)
            {
                if (rc.Left > this.rects[i].Right)
                {
                    break;
                }
                if (this.rects[i].IntersectsWith(rc))
                {
                    return false;
                }
            }
            
            // A rectangle that ends at or past the current largest right edge is appended;
            // otherwise the list is sorted again by Right.
            if (this.rects.Count == 0 || rc.Right >= this.rects[this.rects.Count - 1].Right)
            {
                this.rects.Add(rc);
            }
            else
            {
                this.rects.Add(rc);
                this.rects.Sort((a, b) =>
                {
                    return Math.Sign(a.Right - b.Right);
                });
            }
            return true;
        }

        public void Clear()
        {
            this.rects.Clear();
        }
    }
}
