/*
 * Drives overlap highlighting on the map design control. Each check runs an
 * OverlapingElementsSearcher over the control's AllMapElements and gives every element it finds
 * the alarm appearance. It remembers those elements so that the next check, or
 * RestoreAppearanceAndClearLastOverlapingElements, can undo the marking. _lastOverlapingElements
 * is the state shared between calls and holds the elements marked by the latest check.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Dratara.Presentation.Components.Helpers
{
    internal class OverlapingHelper
    {
        private DrataraMapDesignControl _control;
        private IList<ObjectMapCustomElement> _lastOverlapingElements = new List<ObjectMapCustomElement>();

        public OverlapingHelper(DrataraMapDesignControl control)
        {
            _control = control;
        }

        public bool IsMapElementOverlapingAnyOtherElementOnMap(ObjectMapCustomElement mapElement, Point cursorLocation)
        {
            var oes = new OverlapingElementsSearcher(mapElement, cursorLocation, _control.AllMapElements);
            return oes.IsOverlaping();
        }

        public void RestoreAppearanceAndClearLastOverlapingElements()
        {
            foreach (var mapElement in _lastOverlapingElements)
            {
                mapElement.ClearAppearanceWhichWasSetForAlarm();
            }
            _lastOverlapingElements.Clear();
        }

        public void DoOverlap(ObjectMapCustomElement mapElementThatMayOverlap, Point cursorLocation)
        {
            var oes = new OverlapingElementsSearcher(mapElementThatMayOverlap, cursorLocation, _control.AllMapElements);
            var currentOverlapingElements = oes.GetOverlapingElements();
            HandleCurrentOverlapingElements(currentOverlapingElements);
        }

        public void DoOverlapForMovingExistingElement(ObjectMapCustomElement existingMapElementThatMayOverlap, Point cursorLocation)
        {
            // The moved element is excluded by reference because it is itself in AllMapElements
            // and would otherwise hit itself at every probe.
            var allMinusCurrentSelectedElementOnMap = _control.AllMapElements.Where(mapElement => !ReferenceEquals(mapElement, existingMapElementThatMayOverlap)).ToList();
            var oes = new OverlapingElementsSearcher(existingMapElementThatMayOverlap, cursorLocation, allMinusCurrentSelectedElementOnMap);
            var currentOverlapingElements = oes.GetOverlapingElements();
            HandleCurrentOverlapingElements(currentOverlapingElements);
        }

        private void HandleCurrentOverlapingElements(IList<ObjectMapCustomElement> currentOverlapingElements)
        {
            foreach (var mapElement in currentOverlapingElements)
            {
                mapElement.SetAppearanceForAlarm();
            }

            // Only elements that were marked before and are no longer overlapped get cleared, so
            // an element that stays overlapped keeps its alarm appearance without being reset in
            // between.
            foreach (var lastOverlapingMapElement in _lastOverlapingElements)
            {
                if (!currentOverlapingElements.Contains(lastOverlapingMapElement))
                {
                    lastOverlapingMapElement.ClearAppearanceWhichWasSetForAlarm();
                }
            }

            // The searcher's list replaces the previous one, so it can hold the same element more
            // than once.
            _lastOverlapingElements = currentOverlapingElements;
        }

        public IList<ObjectMapCustomElement> LastOverlapingElements
        {
            get { return _lastOverlapingElements; }
        }

        /// <summary>
        /// After this call _control is null, so the overlap checks, which read its AllMapElements,
        /// can no longer be used.
        /// </summary>
        public void Dispose()
        {
            _lastOverlapingElements?.Clear();
            _control = null;
        }
    }
}
