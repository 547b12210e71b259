/*
 * Tells whether a map element placed with its top-left corner at a cursor point would cover other
 * map elements. It probes a grid of points across the element's area and hit-tests each point
 * against a list of candidates. Both public queries use the same probing loop: IsOverlaping stops
 * at the first hit, while GetOverlapingElements collects the hit from every probe.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Dratara.Presentation.Components.Helpers
{
    internal class OverlapingElementsSearcher
    {
        private readonly ObjectMapCustomElement _mapElementThatMayOverlap;
        private readonly Point _cursorLocation;
        private readonly IList<ObjectMapCustomElement> _elementsToSearchIn;

        public OverlapingElementsSearcher(ObjectMapCustomElement mapElementThatMayOverlap, Point cursorLocation, IList<ObjectMapCustomElement> elementsToSearchIn)
        {
            _mapElementThatMayOverlap = mapElementThatMayOverlap;
            _cursorLocation = cursorLocation;
            _elementsToSearchIn = elementsToSearchIn;
        }

        public IList<ObjectMapCustomElement> GetOverlapingElements()
        {
            var overlapingElements = new List<ObjectMapCustomElement>();
     
            // Offsets run from 0 to Width and 0 to Height inclusive in steps of one, so a 2-by-1
            // element probes 3 x 2 = 6 points. Each probe adds at most one element, so an element
            // covering several probes appears several times in the result.
            for (var w = 0; w <= _mapElementThatMayOverlap.Width; w++)
            {
                for (var h = 0; h <= _mapElementThatMayOverlap.Height; h++)
                {
                    var searchPoint = new Point(_cursorLocation.X + w, _cursorLocation.Y + h);
                    var hitElement = CalcHitObject(searchPoint);
                    if (hitElement != null)
                    {
                        overlapingElements.Add(hitElement);
                    }
                }
            }

            return overlapingElements;
        }

        public bool IsOverlaping()
        {
            for (var w = 0; w <= _mapElementThatMayOverlap.Width; w++)
            {
                for (var h = 0; h <= _mapElementThatMayOverlap.Height; h++)
                {
                    var searchPoint = new Point(_cursorLocation.X + w, _cursorLocation.Y + h);
                    var hitElement = CalcHitObject(searchPoint);
                    if (hitElement != null)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private ObjectMapCustomElement CalcHitObject(Point p)
        {
            // Only the first matching element in list order is returned, so where two candidates
            // overlap at a point, the later one is not reported for that probe.
            return _elementsToSearchIn.FirstOrDefault(element => IsMapElementHit(element, p));
        }

        private bool IsMapElementHit(ObjectMapCustomElement element, Point p)
        {
            var elementScreenLocation = element.GetScreenLocation();
            // Edges are inclusive: an element at screen X 10 with Width 5 is hit by any probe X
            // from 10 to 15.
            if (p.X >= elementScreenLocation.X && p.X <= elementScreenLocation.X + element.Width)
                if (p.Y >= elementScreenLocation.Y && p.Y <= elementScreenLocation.Y + element.Height)
                    return true;

            return false;
        }
    }
}
