/*
 * Lets the user view and edit one map element (a pointer or an area) through a panel of DevExpress
 * editors. Assigning SelectedObject copies the element's values into the editors while
 * _shouldPropertyChangedEvt is false, so none of the change handlers write back or validate during
 * loading. After that, each editor's Changing handler asks the element's IsOutOfMap whether the
 * edit would push it off the map, and cancels it with a warning if so. The matching Changed
 * handler then writes the value to the element and redraws it. The X/Y fields show the element's
 * top-left corner as map units times 100, and typing, Enter, leaving the field or the up/down
 * buttons all convert back and go through TryUpdateElementLocation. FillAnimationEffects and
 * FillObjectMapElementsCustomTypes only store lists that the SelectedObject setter reads, so they
 * are called before an element is assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraMap;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions.Nummeric;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Racs.Application.Views.StandardView;
using CoordPoint = DevExpress.Map.CoordPoint;

namespace Dratara.Presentation.Components.Map
{
    public class EditMapItemControl : XtraUserControl
    {
        #region fileds
        /// <summary>
        /// Element bound to the editors, assigned only by the SelectedObject setter; every handler
        /// type-checks it before touching it.
        /// </summary>
        private IMapElement _selectedObject;
        /// <summary>
        /// False while the SelectedObject setter loads editor values, so the Changing and Changed
        /// handlers neither validate nor write back to the element.
        /// </summary>
        private bool _shouldPropertyChangedEvt;
        /// <summary>
        /// Designer back color of the size buttons, captured in the constructor and restored on
        /// whichever buttons are not highlighted.
        /// </summary>
        private System.Drawing.Color _defaultSizeBtnColor;
        /// <summary>
        /// True while the left mouse button is held on a position field; PositionButtonClick keeps
        /// repeating steps until MouseUp or a rejected move clears it.
        /// </summary>
        private bool _positionControlLeftMouseButtonDownState = false;
        /// <summary>
        /// Caller-supplied lists, stored as given and applied each time an element is selected.
        /// </summary>
        private IList<ObjectMapElementCustomType> _objectMapElementsCustomTypes;
        private IList<ListItem> _pointerEffects;
        private IList<ListItem> _areaEffects;
        /// <summary>
        /// Lowered while this control writes position text itself, so SetElementOldPosition does
        /// not record those values as the last accepted position.
        /// </summary>
        private bool _shouldElementLocationTextChangeEvt;
        /// <summary>
        /// Current culture's number format, captured with the mask; all position parsing and
        /// formatting use it, so the decimal separator matches the mask.
        /// </summary>
        private NumberFormatInfo _numberFormatInfoProvider;
        /// <summary>
        /// Last accepted X and Y in percent units, rounded to 5 decimals; written back into the
        /// text fields when a move would leave the map.
        /// </summary>
        private double _oldXLocation = 0d;
        private double _oldYLocation = 0d;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private CheckEdit chkTextVisible;
        private TextEdit txtCustomText;
        private DevExpress.XtraLayout.LayoutControlItem itemCustomText;
        private DevExpress.XtraLayout.LayoutControlItem itemTextVisible;
        private TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem selectedItemName;
        private SimpleButton btnBig;
        private SimpleButton btnMedium;
        private SimpleButton btnSmall;
        private DevExpress.XtraLayout.LayoutControlItem itemBtnSmall;
        private DevExpress.XtraLayout.LayoutControlItem itemBtnMedium;
        private DevExpress.XtraLayout.LayoutControlItem itemBtnBig;
        private ImageComboBoxEdit cmbCustomType;
        private DevExpress.XtraLayout.LayoutControlItem itemCustomType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private ImageComboBoxEdit cmbObjectTypes;
        private DevExpress.XtraLayout.LayoutControlItem itemObjectType;
        private ImageComboBoxEdit cmbAnimationType;
        private DevExpress.XtraLayout.LayoutControlItem itemAnimationType;
        private ImageComboBoxEdit cmbItemSize;
        private DevExpress.XtraLayout.LayoutControlItem itemSize;
        private ComboBoxEdit cmbAngle;
        private DevExpress.XtraLayout.LayoutControlItem itemAngle;
        private ButtonEdit txtXPosition;
        private ButtonEdit txtYPosition;
        private DevExpress.XtraLayout.LayoutControlItem itemXPosition;
        private DevExpress.XtraLayout.LayoutControlItem itemYPosition;
        #endregion

        #region events

        /// <summary>
        /// Raised after the user changes a pointer element's custom type id, just before the
        /// element is redrawn.
        /// </summary>
        public event EventHandler<EventArgs> CustomTypeChanged;
        
        #endregion

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first because every later step touches the editors it
        /// creates. SetMaskToPositionFields also captures the number format that all position
        /// parsing relies on.
        /// </summary>
        public EditMapItemControl()
        {
            InitializeComponent();
            FillItemSizes();
            FillAngleComboBox();
            SetMaskToPositionFields();

            txtCustomText.Properties.MaxLength = 100;

            // Size edits are two-phase: Changing may cancel growth that leaves the map, and
            // Changed applies the accepted value.
            cmbItemSize.EditValueChanging += ElementSizeChanging;
            cmbItemSize.EditValueChanged += ElementSizeChanged;

            // Mouse down/up on the position fields track the held button for the auto-repeat in
            // PositionButtonClick.
            txtXPosition.MouseDown += OnMouseDownAtPositionControl;
            txtXPosition.MouseUp += OnMouseUpAtPositionControl;

            txtYPosition.MouseDown += OnMouseDownAtPositionControl;
            txtYPosition.MouseUp += OnMouseUpAtPositionControl;
            
            txtXPosition.ButtonPressed += PositionButtonClick;
            txtYPosition.ButtonPressed += PositionButtonClick;

            // Focusing a position field records its current values as the rollback position.
            txtXPosition.Enter += OnElementPositionEnter;
            txtYPosition.Enter += OnElementPositionEnter;

            txtXPosition.KeyPress += OnElementPositionControlKeyPress;
            txtYPosition.KeyPress += OnElementPositionControlKeyPress;

            // Leaving a field and pressing Enter both commit the typed position.
            txtXPosition.Leave += ElementPositionControlLeave;
            txtYPosition.Leave += ElementPositionControlLeave;
            
            // Changing handlers may cancel text and visibility edits that would push the element
            // off the map; Changed handlers apply the accepted ones.
            txtCustomText.EditValueChanging += CustomTextValueChanging;
            txtCustomText.EditValueChanged += ElementCustomTextChanged;
            chkTextVisible.EditValueChanging += TextVisibleValueChanging;
            chkTextVisible.CheckedChanged += ElementTextVisibleChanged;

            cmbCustomType.EditValueChanged += CustomTypeValueChanged;

            cmbAnimationType.EditValueChanged += AnimationTypeValueChanged;
            cmbAngle.EditValueChanged += ElementAngleChanged;
            cmbAngle.ButtonClick += OnCmbAngleButtonClicked;

            // Name and object type are display-only here.
            txtName.Enabled = false;
            cmbObjectTypes.Enabled = false;
            btnBig.Click += SizeBtnClick;
            btnMedium.Click += SizeBtnClick;
            btnSmall.Click += SizeBtnClick;
            // Read after InitializeComponent, so this is the designer's default color.
            _defaultSizeBtnColor = btnBig.Appearance.BackColor;

            cmbCustomType.ButtonClick += CustomTypeButtonClick;

            // Buttons 1 and 2 are the two glyph buttons added in InitializeComponent; button 0 is
            // the combo and button 3 is Delete.
            cmbAngle.Properties.Buttons[1].ImageOptions.SvgImage = Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemImageService["rotate_left_arrow"];
            cmbAngle.Properties.Buttons[2].ImageOptions.SvgImage = Presentation.WindowsForms.Core.ServicesCache.ViewServicesCache.SystemImageService["rotate_right_arrow"];
        }
        
        private void OnMouseUpAtPositionControl(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _positionControlLeftMouseButtonDownState = false;
        }

        /// <summary>
        /// Only a left-button press starts a hold; other buttons leave the flag unchanged.
        /// </summary>
        private void OnMouseDownAtPositionControl(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ((e.Button & System.Windows.Forms.MouseButtons.Left) != 0)
                _positionControlLeftMouseButtonDownState = true;
        }

        /// <summary>
        /// Delete resets the angle to 0. The glyph buttons step by 15 degrees, choosing the
        /// direction from the Tag set in InitializeComponent. Either change raises
        /// ElementAngleChanged through EditValue.
        /// </summary>
        private void OnCmbAngleButtonClicked(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Delete:
                    cmbAngle.EditValue = 0;
                    break;
                case ButtonPredefines.Glyph:
                    if (e.Button.Tag.ToString() == "RotateRight")
                        RotateAngle(true);
                    else
                        RotateAngle(false);
                    break;
            }
        }

        /// <summary>
        /// Builds a regex mask: an integer part from 0 to 100, the culture's decimal separator,
        /// then 1 to 5 fraction digits. With "." as separator, "37.5" and "100.00001" match, while
        /// "101.0" and "37" (no separator) do not.
        /// </summary>
        private void SetMaskToPositionFields()
        {
            _numberFormatInfoProvider = CultureInfo.CurrentCulture.NumberFormat;
            string mask = string.Empty;
            mask += @"([0-9]|[1-9][0-9]|100)";
            mask += @"[" + _numberFormatInfoProvider.NumberDecimalSeparator + "]";
            mask += @"[0-9]{1,5}";

            txtXPosition.Properties.MaskSettings.Set("mask", mask);
            txtYPosition.Properties.MaskSettings.Set("mask", mask);
        }

        /// <summary>
        /// Offers sizes 2 through 32 inclusive; each item's text and value are the same int.
        /// </summary>
        private void FillItemSizes()
        {
            for (int i = 2; i < 33; i++)
            {
                cmbItemSize.Properties.Items.Add(new ImageComboBoxItem(i.ToString(), i));
            }
        }

        /// <summary>
        /// Angles 0 to 359 degrees as ints; 360 is never an item, which matches RotateAngle
        /// wrapping to 0.
        /// </summary>
        private void FillAngleComboBox()
        {
            cmbAngle.Properties.Items.AddRange(Enumerable.Range(0, 360).ToArray());
        }

        /// <summary>
        /// The Delete button clears the custom type; CustomTypeValueChanged then stores a null id
        /// on the element.
        /// </summary>
        private void CustomTypeButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                cmbCustomType.EditValue = null;
            }
        }

        /// <summary>
        /// Empty fields become zero first so the conversions can parse. Percent text is then
        /// divided by 100 into map units, so "25.5" becomes 0.255.
        /// </summary>
        private void ElementPositionControlLeave(object sender, EventArgs e)
        {
            ValidateLocation();
            MapUnit newLocation = new MapUnit(Convert.ToDouble(txtXPosition.EditValue, _numberFormatInfoProvider) / 100, Convert.ToDouble(txtYPosition.EditValue, _numberFormatInfoProvider)/100);
            TryUpdateElementLocation(newLocation);
        }

        private void OnElementPositionEnter(object sender, EventArgs e)
        {
            // Only ButtonEdit senders record a position.
            if (!(sender is ButtonEdit control)) return;
            SetElementOldPosition();
        }
        
        private void OnElementPositionControlKeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter commits the same way as leaving the field.
            if (e.KeyChar == '\r') //Enter key press
            {
                ValidateLocation();
                MapUnit newLocation = new MapUnit(Convert.ToDouble(txtXPosition.EditValue, _numberFormatInfoProvider) / 100,
                    Convert.ToDouble(txtYPosition.EditValue, _numberFormatInfoProvider) / 100);
                TryUpdateElementLocation(newLocation);
            }
        }

        /// <summary>
        /// The first press moves one step of 0.1 percent. If the button is still held after 400 ms,
        /// steps repeat every 25 ms. The multiplier grows by one after every 15 repeats, so repeats
        /// 1–15 move 0.1 each and repeats 16–30 move 0.2 each. The loop runs on the UI context,
        /// because await resumes there in WinForms, and ends when MouseUp or a rejected move clears
        /// the flag.
        /// </summary>
        private async void PositionButtonClick(object sender, ButtonPressedEventArgs e)
        {
            double defaultChangeStep = 0.1;
            ChangeElementLocationByButton(sender, e, defaultChangeStep);
            await Task.Delay(400);

            if (_positionControlLeftMouseButtonDownState)
            {
                int loopCounter = 0;
                double changeStepMultiplier = 1;
                while (_positionControlLeftMouseButtonDownState)
                {
                    ChangeElementLocationByButton(sender, e, defaultChangeStep * changeStepMultiplier);
                    await Task.Delay(25);

                    loopCounter++;
                    if (loopCounter%15 == 0) 
                        changeStepMultiplier++;
                }
            }
        }

        #region Methods

        /// <summary>
        /// Each ListItem.Value is parsed as a short so item values match the short ObjectType
        /// assigned to cmbObjectTypes.EditValue; a non-numeric value makes short.Parse throw.
        /// </summary>
        public void FIllObjectTypes(IList<ListItem> objectTypes)
        {
            cmbObjectTypes.Properties.Items.Clear();
            foreach (ListItem objectType in objectTypes)
            {
                cmbObjectTypes.Properties.Items.Add(new ImageComboBoxItem(objectType.Name, short.Parse(objectType.Value)));
            }
        }

        /// <summary>
        /// Only stores the lists; the SelectedObject setter chooses pointer or area effects per
        /// element.
        /// </summary>
        public void FillAnimationEffects(IList<ListItem> pointerEffects, IList<ListItem> areaEffects)
        {
            _pointerEffects = pointerEffects;
            _areaEffects = areaEffects;
        }

        /// <summary>
        /// Replaces the animation items with byte-valued ones, matching the byte cast in
        /// AnimationTypeValueChanged.
        /// </summary>
        private void FillAnimationEffects(IList<ListItem> effects)
        {
            cmbAnimationType.Properties.Items.Clear();
            cmbAnimationType.AddItemsFromListItems(effects, typeof(byte));
        }
        
        /// <summary>
        /// Stored by reference and filtered by object type whenever a pointer element is selected;
        /// Dispose clears this same list object.
        /// </summary>
        public void FillObjectMapElementsCustomTypes(IList<ObjectMapElementCustomType> objectMapElementCustomTypes)
        {
            _objectMapElementsCustomTypes = objectMapElementCustomTypes;
        }
        #endregion

        #region SizeBtns
        /// <summary>
        /// Presets 4, 12 and 24 go through EditValue, so they pass the same Changing validation as
        /// a manual pick and may be cancelled.
        /// </summary>
        private void SizeBtnClick(object sender, EventArgs e)
        {
            if (sender is SimpleButton btn)
            {
                if (btn == btnSmall) cmbItemSize.EditValue = 4;
                if (btn == btnMedium) cmbItemSize.EditValue = 12;
                if (btn == btnBig) cmbItemSize.EditValue = 24;
            }
        }
        #endregion

        #region EnabledEvt
        private void ElementSizeChanging(object sender, ChangingEventArgs e)
        {
            // Only growth is checked (new size greater than old), so shrinking is always allowed.
            // The check uses the current location and current label text at the new size.
            if (_shouldPropertyChangedEvt && _selectedObject is PointerMapElement element && (int)e.NewValue > (int)e.OldValue)
            {
                int size = (int)e.NewValue;
                string text = GetSelectedPointerElementDisplayTextValue(element.TextVisible);

                bool isOutOfMap = element.IsOutOfMap(element.Location, size, text);
                if (isOutOfMap)
                {
                    ShowElementOutOfMapWarning();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Only switching text on is checked. It computes where the element would move when its
        /// label goes from empty to the displayed text, then tests that spot at the current
        /// BaseSize.
        /// </summary>
        private void TextVisibleValueChanging(object sender, ChangingEventArgs e)
        {
            if (_shouldPropertyChangedEvt && _selectedObject is PointerMapElement element && (bool)e.NewValue)
            {
                CoordPoint locationOnShow = null;
                string newValue = GetSelectedPointerElementDisplayTextValue(true);
                locationOnShow = element.GetCompensatedLocationToTextChange(string.Empty, newValue);
                var isOutOfMap = element.IsOutOfMap(locationOnShow, element.BaseSize, newValue);
                if (isOutOfMap)
                {
                    ShowElementOutOfMapWarning();
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Applies the size, remembers it in LastSetElementSize, and highlights the matching preset
        /// button, if any.
        /// </summary>
        private void ElementSizeChanged(object sender, EventArgs e)
        {
            if (_shouldPropertyChangedEvt && _selectedObject is PointerMapElement element)
            {
                element.BaseSize = (int)cmbItemSize.EditValue;
                LastSetElementSize = (int)cmbItemSize.EditValue;
                SetSizeBtnColor((int)cmbItemSize.EditValue);
                element.RedrawImage();
            }
        }

        /// <summary>
        /// Runs only while text is visible. The location is compensated from the old label to the
        /// new one.
        /// </summary>
        private void CustomTextValueChanging(object sender, ChangingEventArgs e)
        {
            if (_shouldPropertyChangedEvt && _selectedObject is PointerMapElement element && element.TextVisible)
            {
                CoordPoint locationOnShow = null;
                var newValue = string.Empty;
                // Non-empty new text: an empty old value is treated as Name, because Name is what
                // shows when custom text is empty.
                if (e.NewValue.ToString().Length > 0 && element.TextVisible)
                {
                    newValue = e.NewValue.ToString();
                    locationOnShow = element.GetCompensatedLocationToTextChange(e.OldValue.ToString().IsNullOrEmpty() ? element.Name : e.OldValue.ToString(), e.NewValue.ToString());
                }

                // Clearing the text makes the label fall back to Name, so the compensation goes
                // from the old text to Name.
                if (e.NewValue.ToString().IsNullOrEmpty() && element.TextVisible)
                {
                    newValue = element.Name;
                    locationOnShow = element.GetCompensatedLocationToTextChange(e.OldValue.ToString(), element.Name);
                }
                
                var isOutOfMap = element.IsOutOfMap(locationOnShow, (int)cmbItemSize.EditValue, newValue);
                if (isOutOfMap)
                {
                    ShowElementOutOfMapWarning();
                    e.Cancel = true;
                }
                else
                    element.Location = locationOnShow;
            }
        }

        /// <summary>
        /// Stores the text for any element type, but only pointer elements are redrawn here.
        /// </summary>
        private void ElementCustomTextChanged(object sender, EventArgs e)
        {
            if (_shouldPropertyChangedEvt && _selectedObject is IMapElement element)
            {
                element.CustomText = txtCustomText.Text;
                if (element is PointerMapElement pointerElement)
                    pointerElement.RedrawImage();
            }
        }

        /// <summary>
        /// The displayed label is CustomText, or Name when that is empty. Turning text on
        /// compensates from an empty label to that label, and turning it off compensates from that
        /// label to empty. The four ifs cover each visible/empty combination, and only one matches.
        /// </summary>
        private void ElementTextVisibleChanged(object sender, EventArgs e)
        {
            if (_shouldPropertyChangedEvt && _selectedObject is IMapElement iMapElement)
            {
                iMapElement.TextVisible = chkTextVisible.Checked;
                if (iMapElement is PointerMapElement pointerElement)
                {
                    CoordPoint locationAfterShowTextChanged = null;
                    if (iMapElement.TextVisible && !iMapElement.CustomText.IsNullOrEmpty()) locationAfterShowTextChanged = pointerElement.GetCompensatedLocationToTextChange(string.Empty, pointerElement.CustomText);
                    if (iMapElement.TextVisible && iMapElement.CustomText.IsNullOrEmpty()) locationAfterShowTextChanged = pointerElement.GetCompensatedLocationToTextChange(string.Empty, pointerElement.Name);
                    if (!iMapElement.TextVisible && iMapElement.CustomText.IsNullOrEmpty()) locationAfterShowTextChanged = pointerElement.GetCompensatedLocationToTextChange(iMapElement.Name, string.Empty);
                    if (!iMapElement.TextVisible && !iMapElement.CustomText.IsNullOrEmpty()) locationAfterShowTextChanged = pointerElement.GetCompensatedLocationToTextChange(iMapElement.CustomText, string.Empty);
                    pointerElement.Location = locationAfterShowTextChanged;
                    pointerElement.RedrawImage();
                }
            }
        }

        /// <summary>
        /// The input is the image's top-left corner in map units, as shown in the text fields. It
        /// goes to screen points, adds half the rendered image width and height to reach the
        /// center, subtracts the vertical center offset, and converts back. For example, a 40x20
        /// image at screen (100,50) gives (120,60) before the offset.
        /// </summary>
        private bool TryUpdateElementLocation(MapUnit newLocation)
        {
            if (_selectedObject is PointerMapElement element)
            {
                MapPoint newScreenPointLocation = element.ParentMapControl.MapUnitToScreenPoint(newLocation);
                newScreenPointLocation.X += element.GetRenderedFinalImageSize().Width / 2.0;
                newScreenPointLocation.Y += element.GetRenderedFinalImageSize().Height / 2.0;
                newScreenPointLocation.Y -= element.GetVerticalCenterOffset();
                newLocation = element.ParentMapControl.ScreenPointToMapUnit(newScreenPointLocation);

                if (element.IsOutOfMap(newLocation, element.BaseSize, GetSelectedPointerElementDisplayTextValue(element.TextVisible)))
                {
                    // The flag is lowered while the rejected values are written back into the
                    // fields, then raised again.
                    _shouldElementLocationTextChangeEvt = false;
                    ShowElementOutOfMapWarning();
                    txtXPosition.Text = _oldXLocation.ToString(_numberFormatInfoProvider);
                    txtYPosition.Text = _oldYLocation.ToString(_numberFormatInfoProvider);
                    _shouldElementLocationTextChangeEvt = true;
                    return false;
                }
                // After an accepted move, the new field values become the rollback position.
                element.SetElementLocation(newLocation);
                SetElementOldPosition();
                return true;
            }

            return false;
        }

        private void CustomTypeValueChanged(object sender, EventArgs e)
        {
            if (_shouldPropertyChangedEvt && _selectedObject is PointerMapElement element)
            {
                // A cleared combo yields null, which removes the custom type id.
                element.CustomElementTypeId = (int?) cmbCustomType.EditValue;
                CustomTypeChanged?.Invoke(this, EventArgs.Empty);
                element.RedrawImage();
            }
        }

        private void ElementAngleChanged(object sender, EventArgs e)
        {
            if (_shouldPropertyChangedEvt && _selectedObject is PointerMapElement element)
            {
                // The combo holds degrees and the element stores radians. ControlsEnabled reruns
                // because the X/Y fields are shown only at angle 0.
                element.Angle = Convert.ToDouble(cmbAngle.EditValue).ToRadians();
                ControlsEnabled(true, element.Angle, false,true);
            }
        }

        private void AnimationTypeValueChanged(object sender, EventArgs e)
        {
            // The byte cast matches the byte item values set by FillAnimationEffects.
            if (_shouldPropertyChangedEvt)
                _selectedObject.AlarmAnimationEffect = (byte) cmbAnimationType.EditValue;
        }
        #endregion

        #region ValidateData

        private void ValidateLocation()
        {
            ValidateLocation(txtXPosition);
            ValidateLocation(txtYPosition);
        }

        private void ValidateLocation(ButtonEdit editControl)
        {
            if (editControl.Text.IsNullOrEmpty())
            {
                editControl.Text = 0.0.ToString(_numberFormatInfoProvider);
                return;
            }

            // Splits the text on the decimal separator and replaces empty parts of that array with
            // "0".
            var splitElementNumberValue = editControl.Text.Split(_numberFormatInfoProvider.NumberDecimalSeparator.ToCharArray());
            for (int i = 0; i < splitElementNumberValue.Length; i++)
            {
                if (splitElementNumberValue[i].IsNullOrEmpty())
                {
                    splitElementNumberValue[i] = 0.ToString();
                }
            }
        }

        /// <summary>
        /// Records positions only after loading has finished, outside programmatic text writes, and
        /// only for pointer elements. Values are rounded to 5 decimals like the displayed text.
        /// </summary>
        private void SetElementOldPosition()
        {
            if (_shouldPropertyChangedEvt && _shouldElementLocationTextChangeEvt &&
                _selectedObject is PointerMapElement selectedMapPointer)
            {
                _oldXLocation = Math.Round(Convert.ToDouble(txtXPosition.Text, _numberFormatInfoProvider), 5);
                _oldYLocation = Math.Round(Convert.ToDouble(txtYPosition.Text, _numberFormatInfoProvider), 5);
            }
        }

        /// <summary>
        /// Returns the label the element would show: empty when hidden or not a pointer, otherwise
        /// CustomText with Name as the fallback.
        /// </summary>
        private string GetSelectedPointerElementDisplayTextValue(bool textVisible)
        {
            string result = string.Empty;
            if (_selectedObject is PointerMapElement element && textVisible)
                result = element.CustomText.IsNullOrEmpty() ? element.Name : element.CustomText;
            return result;
        }
        #endregion
        #endregion

        #region Properties

        /// <summary>
        /// Size most recently applied through the size editors; selecting an element does not
        /// update it.
        /// </summary>
        public int LastSetElementSize { get; private set; }
        
        /// <summary>
        /// Both flags are lowered so that filling the editors neither validates nor writes back.
        /// Pointers get custom types filtered by object type, pointer effects, size, angle and
        /// position. Areas get area effects and hide the size, custom type, position and angle
        /// items. Any other value clears the editors and disables them. The flags are raised again
        /// at the end.
        /// </summary>
        public IMapElement SelectedObject
        {
            get => _selectedObject;
            set
            {
                _shouldPropertyChangedEvt = false;
                _shouldElementLocationTextChangeEvt = false;

                if (value is PointerMapElement  pointerMapElement)
                {
                    _selectedObject = pointerMapElement;
                    FIllObjectMapElementsCustomTypesAccordingToObjectType(pointerMapElement.ObjectType);
                    FillAnimationEffects(_pointerEffects);
                    cmbObjectTypes.EditValue = pointerMapElement.ObjectType;
                    txtName.Text = pointerMapElement.Name;
                    cmbItemSize.EditValue = pointerMapElement.BaseSize;
                    SetSizeBtnColor((short)pointerMapElement.BaseSize);
                    txtCustomText.Text = pointerMapElement.CustomText;
                    chkTextVisible.Checked = pointerMapElement.TextVisible;
                    cmbAnimationType.EditValue = pointerMapElement.AlarmAnimationEffect;
                    cmbCustomType.EditValue = pointerMapElement.CustomElementTypeId;
                    // The angle is stored in radians and shown in degrees.
                    cmbAngle.EditValue = pointerMapElement.Angle.ToDegrees(); ;
                    // Reads the element's current screen position into the fields.
                    SetElementLocationOnTextControls();
                    ControlsEnabled(true, pointerMapElement.Angle, false, true);
                }
                else if (value is AreaMapElement areaMapElement)
                {
                    FillAnimationEffects(_areaEffects);
                    _selectedObject = areaMapElement;
                    cmbObjectTypes.EditValue = areaMapElement.ObjectType;
                    txtName.Text = areaMapElement.Name;
                    chkTextVisible.Checked = areaMapElement.TextVisible;
                    txtCustomText.Text = areaMapElement.CustomText;
                    cmbAnimationType.EditValue = areaMapElement.AlarmAnimationEffect;
                    ControlsEnabled(true, 0, true,true);
                }
                else
                {
                    cmbObjectTypes.EditValue = null;
                    txtName.Text = string.Empty;
                    chkTextVisible.Checked = false;
                    txtCustomText.Text = string.Empty;
                    cmbItemSize.EditValue = null;
                    SetSizeBtnColor(null);
                    cmbCustomType.EditValue = null;
                    cmbAnimationType.EditValue = null;
                    cmbAngle.EditValue = null;
                    txtXPosition.EditValue = null;
                    txtYPosition.EditValue = null;
                    // A non-null value that is neither pointer nor area still counts as selected,
                    // which only affects the angle item's visibility.
                    ControlsEnabled(false, -1, false, value != null);
                }
                _shouldPropertyChangedEvt = true;
                _shouldElementLocationTextChangeEvt = true;
            }
        }

        /// <summary>
        /// Turns the element's screen center into its top-left corner by subtracting half the
        /// rendered image size, converts that to map units, and shows them times 100 rounded to 5
        /// decimals. For example, a map unit of 0.123456789 shows as 12.34568. The flag keeps
        /// SetElementOldPosition from reacting while the text is written.
        /// </summary>
        public void SetElementLocationOnTextControls()
        {
            if (_selectedObject is PointerMapElement selectedMapPointer)
            {
                _shouldElementLocationTextChangeEvt = false;
                MapPoint screenPointLocation = selectedMapPointer.GetScreenCenterPoint();
                screenPointLocation.X -= selectedMapPointer.GetRenderedFinalImageSize().Width / 2.0;
                screenPointLocation.Y -= selectedMapPointer.GetRenderedFinalImageSize().Height / 2.0;
                MapUnit elementLocation = selectedMapPointer.ParentMapControl.ScreenPointToMapUnit(screenPointLocation);
                txtXPosition.Text = (Math.Round(elementLocation.X * 100, 5)).ToString(_numberFormatInfoProvider);
                txtYPosition.Text = (Math.Round(elementLocation.Y * 100, 5)).ToString(_numberFormatInfoProvider);
                _shouldElementLocationTextChangeEvt = true;
            }
        }

        /// <summary>
        /// Lists only custom types whose ObjectType matches the element's; each item's value is the
        /// type ID stored by CustomTypeValueChanged.
        /// </summary>
        private void FIllObjectMapElementsCustomTypesAccordingToObjectType(short objectType)
        {
            cmbCustomType.Properties.Items.Clear();
            foreach (var customType in _objectMapElementsCustomTypes.Where(mct => mct.ObjectType == objectType).ToList())
            {
                cmbCustomType.Properties.Items.Add(new ImageComboBoxItem(customType.DisplayName, customType.ID));
            }
        }

        /// <summary>
        /// Sizes 4, 12 and 24 highlight their preset button; any other size, or null, resets all
        /// three buttons.
        /// </summary>
        private void SetSizeBtnColor(int? size)
        {
            if (size != null)
            {
                switch (size)
                {
                    case 4:
                        ChangeBtnColor(btnSmall);
                        break;
                    case 12:
                        ChangeBtnColor(btnMedium);
                        break;
                    case 24:
                        ChangeBtnColor(btnBig);
                        break;
                    default:
                        SetDefaultColorForSizeBtns();
                        break;
                }
            }
            else
            {
                SetDefaultColorForSizeBtns();
            }
        }

        /// <summary>
        /// Area elements hide the size, preset, custom type, position and angle items. Position
        /// fields show only at an angle of exactly 0, so -1 hides them. The angle editor appears
        /// only for a selected pointer whose ObjectType is 1064. The enabled flag switches the
        /// editors themselves.
        /// </summary>
        private void ControlsEnabled(bool enabled, double pointerAngle, bool isAreaElement, bool elementSelected)
        {
            itemSize.Visibility = IsVisible(!isAreaElement);
            itemBtnBig.Visibility = IsVisible(!isAreaElement);
            itemBtnMedium.Visibility = IsVisible(!isAreaElement);
            itemBtnSmall.Visibility = IsVisible(!isAreaElement);
            itemSize.Visibility = IsVisible(!isAreaElement);
            itemCustomType.Visibility = IsVisible(!isAreaElement);
           
            itemXPosition.Visibility = IsVisible(!isAreaElement && pointerAngle == 0);
            itemYPosition.Visibility = IsVisible(!isAreaElement && pointerAngle == 0);

            itemAngle.Visibility = IsVisible(!isAreaElement && elementSelected && _selectedObject?.ObjectType == 1064);
           
            cmbItemSize.Enabled = enabled;
            chkTextVisible.Enabled = enabled;
            txtCustomText.Enabled = enabled;
            btnBig.Enabled = enabled;
            btnMedium.Enabled = enabled;
            btnSmall.Enabled = enabled;
            cmbCustomType.Enabled = enabled;
            cmbAnimationType.Enabled = enabled;
            txtXPosition.Enabled = enabled;
            txtYPosition.Enabled = enabled;
            cmbAngle.Enabled = _selectedObject?.ObjectType == 1064 && enabled;
        }

        /// <summary>
        /// Message and title come from properties the host sets; an unset value passes null.
        /// </summary>
        private void ShowElementOutOfMapWarning()
        {
            MessageBoxHelper.ShowWarning(null, ElementOutOfMapAfterActionWarningMessage, WarningMessageBoxTitle);
        }
        #endregion

        #region resources

        /// <summary>
        /// Maps a bool onto the layout item's Always/Never visibility.
        /// </summary>
        private DevExpress.XtraLayout.Utils.LayoutVisibility IsVisible(bool isVisible)
        {
            return isVisible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Write-only properties that let the host supply the label and button texts.
        /// </summary>
        public string BtnSmallCaption { set => btnSmall.Text = value; }
        public string BtnMediumCaption { set => btnMedium.Text = value; }
        public string BtnBigCaption { set => btnBig.Text = value; }
        public string SelectedItemCaption { set => selectedItemName.Text = value; }
        public string TextVisibleCaption { set => itemTextVisible.Text = value; }
        public string CustomTextCaption { set => itemCustomText.Text = value; }
        public string ItemSizeCaption { set => itemSize.Text = value; }
        public string ItemCustomTypeCaption { set => itemCustomType.Text = value; }
        public string ItemAnimationTypeCaption { set => itemAnimationType.Text = value; }
        public string ItemObjectTypeCaption { set => itemObjectType.Text = value; }
        public string CustomTypeNullText { set => cmbCustomType.Properties.NullText = value; }
        public string ItemAngleCaption { set => itemAngle.Text = value; }

        public string ItemPositionXCaption { set => itemXPosition.Text = value; }
        public string ItemPositionYCaption { set => itemYPosition.Text = value; }
        
        /// <summary>
        /// Write-only texts for the out-of-map warning, read only by ShowElementOutOfMapWarning.
        /// </summary>
        public string ElementOutOfMapAfterActionWarningMessage { private get; set; }
        public string WarningMessageBoxTitle { private get; set; }
        #endregion

        /// <summary>
        /// Drops the element reference, detaches the editor handlers, and disposes designer
        /// components. It also clears the caller's custom type list, since that list is stored by
        /// reference.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _selectedObject = null;

            cmbItemSize.EditValueChanging -= ElementSizeChanging;
            cmbItemSize.EditValueChanged -= ElementSizeChanged;

            txtCustomText.EditValueChanging -= CustomTextValueChanging;
            txtCustomText.EditValueChanged -= ElementCustomTextChanged;
            chkTextVisible.EditValueChanging -= TextVisibleValueChanging;
            chkTextVisible.CheckedChanged -= ElementTextVisibleChanged;

            cmbCustomType.EditValueChanged -= CustomTypeValueChanged;
            cmbAnimationType.EditValueChanged -= AnimationTypeValueChanged;

            cmbCustomType.ButtonClick -= CustomTypeButtonClick;

            txtXPosition.ButtonPressed -= PositionButtonClick;
            txtYPosition.ButtonPressed -= PositionButtonClick;

            cmbAngle.EditValueChanged -= ElementAngleChanged;

            btnBig.Click -= SizeBtnClick;
            btnMedium.Click -= SizeBtnClick;
            btnSmall.Click -= SizeBtnClick;

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            _objectMapElementsCustomTypes?.Clear();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: thirteen editors inside one layout control. It also adds the
        /// angle glyph buttons tagged "RotateRight" and "RotateLeft" and sets regex masks on the
        /// position fields.
        /// </summary>
        private void InitializeComponent()
        {
            EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbAngle = new ComboBoxEdit();
            this.cmbItemSize = new ImageComboBoxEdit();
            this.cmbAnimationType = new ImageComboBoxEdit();
            this.cmbObjectTypes = new ImageComboBoxEdit();
            this.cmbCustomType = new ImageComboBoxEdit();
            this.btnBig = new SimpleButton();
            this.btnMedium = new SimpleButton();
            this.btnSmall = new SimpleButton();
            this.txtName = new TextEdit();
            this.chkTextVisible = new CheckEdit();
            this.txtCustomText = new TextEdit();
            this.txtXPosition = new ButtonEdit();
            this.txtYPosition = new ButtonEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemCustomText = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemTextVisible = new DevExpress.XtraLayout.LayoutControlItem();
            this.selectedItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBtnMedium = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBtnSmall = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemBtnBig = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.itemObjectType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAnimationType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCustomType = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSize = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemXPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemYPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemAngle = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.cmbAngle.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbItemSize.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbAnimationType.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbObjectTypes.Properties)).BeginInit();
            ((ISupportInitialize)(this.cmbCustomType.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkTextVisible.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtCustomText.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtXPosition.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtYPosition.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.itemCustomText)).BeginInit();
            ((ISupportInitialize)(this.itemTextVisible)).BeginInit();
            ((ISupportInitialize)(this.selectedItemName)).BeginInit();
            ((ISupportInitialize)(this.itemBtnMedium)).BeginInit();
            ((ISupportInitialize)(this.itemBtnSmall)).BeginInit();
            ((ISupportInitialize)(this.itemBtnBig)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.itemObjectType)).BeginInit();
            ((ISupportInitialize)(this.itemAnimationType)).BeginInit();
            ((ISupportInitialize)(this.itemCustomType)).BeginInit();
            ((ISupportInitialize)(this.itemSize)).BeginInit();
            ((ISupportInitialize)(this.itemXPosition)).BeginInit();
            ((ISupportInitialize)(this.itemYPosition)).BeginInit();
            ((ISupportInitialize)(this.itemAngle)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cmbAngle);
            this.layoutControl1.Controls.Add(this.cmbItemSize);
            this.layoutControl1.Controls.Add(this.cmbAnimationType);
            this.layoutControl1.Controls.Add(this.cmbObjectTypes);
            this.layoutControl1.Controls.Add(this.cmbCustomType);
            this.layoutControl1.Controls.Add(this.btnBig);
            this.layoutControl1.Controls.Add(this.btnMedium);
            this.layoutControl1.Controls.Add(this.btnSmall);
            this.layoutControl1.Controls.Add(this.txtName);
            this.layoutControl1.Controls.Add(this.chkTextVisible);
            this.layoutControl1.Controls.Add(this.txtCustomText);
            this.layoutControl1.Controls.Add(this.txtXPosition);
            this.layoutControl1.Controls.Add(this.txtYPosition);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(256, 337);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cmbAngle
            // 
            this.cmbAngle.Location = new System.Drawing.Point(96, 216);
            this.cmbAngle.Name = "cmbAngle";
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.cmbAngle.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "RotateRight", null, DevExpress.Utils.ToolTipAnchor.Default),
            new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "RotateLeft", null, DevExpress.Utils.ToolTipAnchor.Default),
            new EditorButton(ButtonPredefines.Delete)});
            this.cmbAngle.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cmbAngle.Size = new System.Drawing.Size(137, 28);
            this.cmbAngle.StyleController = this.layoutControl1;
            this.cmbAngle.TabIndex = 17;
            // 
            // cmbItemSize
            // 
            this.cmbItemSize.Location = new System.Drawing.Point(96, 144);
            this.cmbItemSize.Name = "cmbItemSize";
            this.cmbItemSize.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbItemSize.Size = new System.Drawing.Size(137, 28);
            this.cmbItemSize.StyleController = this.layoutControl1;
            this.cmbItemSize.TabIndex = 14;
            // 
            // cmbAnimationType
            // 
            this.cmbAnimationType.Location = new System.Drawing.Point(96, 360);
            this.cmbAnimationType.Name = "cmbAnimationType";
            this.cmbAnimationType.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbAnimationType.Size = new System.Drawing.Size(137, 28);
            this.cmbAnimationType.StyleController = this.layoutControl1;
            this.cmbAnimationType.TabIndex = 13;
            // 
            // cmbObjectTypes
            // 
            this.cmbObjectTypes.Enabled = false;
            this.cmbObjectTypes.Location = new System.Drawing.Point(96, 6);
            this.cmbObjectTypes.Name = "cmbObjectTypes";
            this.cmbObjectTypes.Size = new System.Drawing.Size(137, 28);
            this.cmbObjectTypes.StyleController = this.layoutControl1;
            this.cmbObjectTypes.TabIndex = 12;
            // 
            // cmbCustomType
            // 
            this.cmbCustomType.Location = new System.Drawing.Point(96, 324);
            this.cmbCustomType.Name = "cmbCustomType";
            this.cmbCustomType.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo),
            new EditorButton(ButtonPredefines.Delete)});
            this.cmbCustomType.Size = new System.Drawing.Size(137, 28);
            this.cmbCustomType.StyleController = this.layoutControl1;
            this.cmbCustomType.TabIndex = 11;
            // 
            // btnBig
            // 
            this.btnBig.Location = new System.Drawing.Point(6, 180);
            this.btnBig.Name = "btnBig";
            this.btnBig.Size = new System.Drawing.Size(70, 28);
            this.btnBig.StyleController = this.layoutControl1;
            this.btnBig.TabIndex = 9;
            this.btnBig.Text = "Big";
            // 
            // btnMedium
            // 
            this.btnMedium.Location = new System.Drawing.Point(84, 180);
            this.btnMedium.Name = "btnMedium";
            this.btnMedium.Size = new System.Drawing.Size(70, 28);
            this.btnMedium.StyleController = this.layoutControl1;
            this.btnMedium.TabIndex = 8;
            this.btnMedium.Text = "Medium";
            // 
            // btnSmall
            // 
            this.btnSmall.Location = new System.Drawing.Point(162, 180);
            this.btnSmall.Name = "btnSmall";
            this.btnSmall.Size = new System.Drawing.Size(71, 28);
            this.btnSmall.StyleController = this.layoutControl1;
            this.btnSmall.TabIndex = 7;
            this.btnSmall.Text = "Small";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(96, 42);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(137, 28);
            this.txtName.StyleController = this.layoutControl1;
            this.txtName.TabIndex = 6;
            // 
            // chkTextVisible
            // 
            this.chkTextVisible.Location = new System.Drawing.Point(96, 78);
            this.chkTextVisible.Name = "chkTextVisible";
            this.chkTextVisible.Properties.Caption = "";
            this.chkTextVisible.Size = new System.Drawing.Size(137, 22);
            this.chkTextVisible.StyleController = this.layoutControl1;
            this.chkTextVisible.TabIndex = 1;
            // 
            // txtCustomText
            // 
            this.txtCustomText.Location = new System.Drawing.Point(96, 108);
            this.txtCustomText.Name = "txtCustomText";
            this.txtCustomText.Size = new System.Drawing.Size(137, 28);
            this.txtCustomText.StyleController = this.layoutControl1;
            this.txtCustomText.TabIndex = 4;
            // 
            // txtXPosition
            // 
            this.txtXPosition.Location = new System.Drawing.Point(96, 252);
            this.txtXPosition.Name = "txtXPosition";
            this.txtXPosition.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Up),
            new EditorButton(ButtonPredefines.Down)});
            this.txtXPosition.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            this.txtXPosition.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtXPosition.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            this.txtXPosition.Properties.MaskSettings.Set("showPlaceholders", false);
            this.txtXPosition.Properties.MaskSettings.Set("allowBlankInput", false);
            this.txtXPosition.Size = new System.Drawing.Size(137, 28);
            this.txtXPosition.StyleController = this.layoutControl1;
            this.txtXPosition.TabIndex = 18;
            // 
            // txtYPosition
            // 
            this.txtYPosition.Location = new System.Drawing.Point(96, 288);
            this.txtYPosition.Name = "txtYPosition";
            this.txtYPosition.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Up),
            new EditorButton(ButtonPredefines.Down)});
            this.txtYPosition.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            this.txtYPosition.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegExpMaskManager));
            this.txtYPosition.Properties.MaskSettings.Set("MaskManagerSignature", "isOptimistic=False");
            this.txtYPosition.Properties.MaskSettings.Set("showPlaceholders", false);
            this.txtYPosition.Properties.MaskSettings.Set("allowBlankInput", false);
            this.txtYPosition.Size = new System.Drawing.Size(137, 28);
            this.txtYPosition.StyleController = this.layoutControl1;
            this.txtYPosition.TabIndex = 19;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemCustomText,
            this.itemTextVisible,
            this.selectedItemName,
            this.itemBtnMedium,
            this.itemBtnSmall,
            this.itemBtnBig,
            this.emptySpaceItem1,
            this.itemObjectType,
            this.itemAnimationType,
            this.itemCustomType,
            this.itemSize,
            this.itemXPosition,
            this.itemYPosition,
            this.itemAngle});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(239, 404);
            this.Root.TextVisible = false;
            // 
            // itemCustomText
            // 
            this.itemCustomText.Control = this.txtCustomText;
            this.itemCustomText.Location = new System.Drawing.Point(0, 102);
            this.itemCustomText.Name = "itemCustomText";
            this.itemCustomText.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCustomText.Size = new System.Drawing.Size(235, 36);
            this.itemCustomText.Text = "Custom Text";
            this.itemCustomText.TextSize = new System.Drawing.Size(74, 13);
            // 
            // itemTextVisible
            // 
            this.itemTextVisible.Control = this.chkTextVisible;
            this.itemTextVisible.Location = new System.Drawing.Point(0, 72);
            this.itemTextVisible.Name = "itemTextVisible";
            this.itemTextVisible.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemTextVisible.Size = new System.Drawing.Size(235, 30);
            this.itemTextVisible.Text = "Text Visible";
            this.itemTextVisible.TextSize = new System.Drawing.Size(74, 13);
            // 
            // selectedItemName
            // 
            this.selectedItemName.Control = this.txtName;
            this.selectedItemName.Location = new System.Drawing.Point(0, 36);
            this.selectedItemName.Name = "selectedItemName";
            this.selectedItemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.selectedItemName.Size = new System.Drawing.Size(235, 36);
            this.selectedItemName.Text = "Item Name";
            this.selectedItemName.TextSize = new System.Drawing.Size(74, 13);
            // 
            // itemBtnMedium
            // 
            this.itemBtnMedium.Control = this.btnMedium;
            this.itemBtnMedium.Location = new System.Drawing.Point(78, 174);
            this.itemBtnMedium.Name = "itemBtnMedium";
            this.itemBtnMedium.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBtnMedium.Size = new System.Drawing.Size(78, 36);
            this.itemBtnMedium.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnMedium.TextVisible = false;
            // 
            // itemBtnSmall
            // 
            this.itemBtnSmall.Control = this.btnSmall;
            this.itemBtnSmall.Location = new System.Drawing.Point(156, 174);
            this.itemBtnSmall.Name = "itemBtnSmall";
            this.itemBtnSmall.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBtnSmall.Size = new System.Drawing.Size(79, 36);
            this.itemBtnSmall.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnSmall.TextVisible = false;
            // 
            // itemBtnBig
            // 
            this.itemBtnBig.Control = this.btnBig;
            this.itemBtnBig.Location = new System.Drawing.Point(0, 174);
            this.itemBtnBig.Name = "itemBtnBig";
            this.itemBtnBig.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemBtnBig.Size = new System.Drawing.Size(78, 36);
            this.itemBtnBig.TextSize = new System.Drawing.Size(0, 0);
            this.itemBtnBig.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 390);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(235, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // itemObjectType
            // 
            this.itemObjectType.Control = this.cmbObjectTypes;
            this.itemObjectType.Location = new System.Drawing.Point(0, 0);
            this.itemObjectType.Name = "itemObjectType";
            this.itemObjectType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemObjectType.Size = new System.Drawing.Size(235, 36);
            this.itemObjectType.Text = "Object Type";
            this.itemObjectType.TextSize = new System.Drawing.Size(74, 13);
            // 
            // itemAnimationType
            // 
            this.itemAnimationType.Control = this.cmbAnimationType;
            this.itemAnimationType.Location = new System.Drawing.Point(0, 354);
            this.itemAnimationType.Name = "itemAnimationType";
            this.itemAnimationType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAnimationType.Size = new System.Drawing.Size(235, 36);
            this.itemAnimationType.Text = "Amination Type";
            this.itemAnimationType.TextSize = new System.Drawing.Size(74, 13);
            // 
            // itemCustomType
            // 
            this.itemCustomType.Control = this.cmbCustomType;
            this.itemCustomType.Location = new System.Drawing.Point(0, 318);
            this.itemCustomType.Name = "itemCustomType";
            this.itemCustomType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCustomType.Size = new System.Drawing.Size(235, 36);
            this.itemCustomType.Text = "CustomType";
            this.itemCustomType.TextSize = new System.Drawing.Size(74, 13);
            // 
            // itemSize
            // 
            this.itemSize.Control = this.cmbItemSize;
            this.itemSize.Location = new System.Drawing.Point(0, 138);
            this.itemSize.Name = "itemSize";
            this.itemSize.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSize.Size = new System.Drawing.Size(235, 36);
            this.itemSize.TextSize = new System.Drawing.Size(74, 13);
            // 
            // itemXPosition
            // 
            this.itemXPosition.Control = this.txtXPosition;
            this.itemXPosition.Location = new System.Drawing.Point(0, 246);
            this.itemXPosition.Name = "itemXPosition";
            this.itemXPosition.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemXPosition.Size = new System.Drawing.Size(235, 36);
            this.itemXPosition.TextSize = new System.Drawing.Size(74, 13);
            // 
            // itemYPosition
            // 
            this.itemYPosition.Control = this.txtYPosition;
            this.itemYPosition.Location = new System.Drawing.Point(0, 282);
            this.itemYPosition.Name = "itemYPosition";
            this.itemYPosition.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemYPosition.Size = new System.Drawing.Size(235, 36);
            this.itemYPosition.TextSize = new System.Drawing.Size(74, 13);
            // 
            // itemAngle
            // 
            this.itemAngle.Control = this.cmbAngle;
            this.itemAngle.Location = new System.Drawing.Point(0, 210);
            this.itemAngle.Name = "itemAngle";
            this.itemAngle.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAngle.Size = new System.Drawing.Size(235, 36);
            this.itemAngle.TextSize = new System.Drawing.Size(74, 13);
            // 
            // EditMapItemControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "EditMapItemControl";
            this.Size = new System.Drawing.Size(256, 337);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.cmbAngle.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbItemSize.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbAnimationType.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbObjectTypes.Properties)).EndInit();
            ((ISupportInitialize)(this.cmbCustomType.Properties)).EndInit();
            ((ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((ISupportInitialize)(this.chkTextVisible.Properties)).EndInit();
            ((ISupportInitialize)(this.txtCustomText.Properties)).EndInit();
            ((ISupportInitialize)(this.txtXPosition.Properties)).EndInit();
            ((ISupportInitialize)(this.txtYPosition.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.itemCustomText)).EndInit();
            ((ISupportInitialize)(this.itemTextVisible)).EndInit();
            ((ISupportInitialize)(this.selectedItemName)).EndInit();
            ((ISupportInitialize)(this.itemBtnMedium)).EndInit();
            ((ISupportInitialize)(this.itemBtnSmall)).EndInit();
            ((ISupportInitialize)(this.itemBtnBig)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.itemObjectType)).EndInit();
            ((ISupportInitialize)(this.itemAnimationType)).EndInit();
            ((ISupportInitialize)(this.itemCustomType)).EndInit();
            ((ISupportInitialize)(this.itemSize)).EndInit();
            ((ISupportInitialize)(this.itemXPosition)).EndInit();
            ((ISupportInitialize)(this.itemYPosition)).EndInit();
            ((ISupportInitialize)(this.itemAngle)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Snaps to multiples of jumpInDegrees. Incrementing rounds down then adds a step: 20 gives
        /// 30, 30 gives 45, and 350 gives 360, which wraps to 0. Decrementing subtracts a step from
        /// an exact multiple (45 gives 30) and otherwise rounds down (50 gives 45). An empty value
        /// converts to 0.
        /// </summary>
        private void RotateAngle(bool increment, int jumpInDegrees = 15)
        {
            int value = Convert.ToInt32(cmbAngle.EditValue);

            // Going down from 0 starts at 360, so the next step yields 345 rather than a negative
            // value.
            if (!increment && value == 0)
                value = 360;
            
            // 359 is treated as 360: up then wraps to 0, and down gives 345.
            if (value == 359)
                value = 360;

            if (increment)
                value = value / jumpInDegrees * jumpInDegrees + jumpInDegrees;
            else
            {
                if (value % jumpInDegrees == 0)
                    value = value / jumpInDegrees * jumpInDegrees - jumpInDegrees;
                else
                {
                    value = value / jumpInDegrees * jumpInDegrees;
                }
            }

            // Values are clamped to the combo's range of 0 to 359, with 360 and above wrapping to
            // 0.
            if (value < 0) value = 0;
            if (value > 359) value = 0;
            cmbAngle.EditValue = value;
        }

        /// <summary>
        /// Adds or subtracts the step on the pressed field's value and keeps the other field's
        /// current value for the other axis, both divided by 100 into map units. The old position
        /// is recorded before the move so a rejected move restores the pre-step text. The field
        /// text is updated only when the move is accepted.
        /// </summary>
        private void ChangeElementLocationByButton(object o, ButtonPressedEventArgs buttonPressedEventArgs, double changeStep)
        {
            if (_shouldPropertyChangedEvt && _selectedObject is PointerMapElement item)
            {
                if (o is ButtonEdit buttonEdit)
                {
                    double value = Convert.ToDouble(buttonEdit.EditValue, _numberFormatInfoProvider);

                    switch (buttonPressedEventArgs.Button.Kind)
                    {
                        case ButtonPredefines.Up:
                            value += changeStep;
                            break;
                        case ButtonPredefines.Down:
                            value -= changeStep;
                            break;
                    }

                    MapUnit newLocation;
                    if (buttonEdit == txtXPosition)
                        newLocation = new MapUnit(value / 100, Convert.ToDouble(txtYPosition.EditValue, _numberFormatInfoProvider) / 100);
                    else
                        newLocation = new MapUnit(Convert.ToDouble(txtXPosition.EditValue, _numberFormatInfoProvider) / 100, value / 100);

                    SetElementOldPosition();

                    if (TryUpdateElementLocation(newLocation))
                        buttonEdit.Text = value.ToString(_numberFormatInfoProvider);
                    else
                    {
                        // A rejected move ends any auto-repeat running in PositionButtonClick.
                        _positionControlLeftMouseButtonDownState = false;
                    }
                   
                }
            }
        }

        /// <summary>
        /// Highlights exactly the given button and restores the default color on the other two.
        /// </summary>
        private void ChangeBtnColor(SimpleButton button)
        {
            btnSmall.Appearance.BackColor = btnSmall == button ? Infrastructure.Utils.Helpers.CommonViewColor.HightlightColor : _defaultSizeBtnColor;
            btnMedium.Appearance.BackColor = btnMedium == button ? Infrastructure.Utils.Helpers.CommonViewColor.HightlightColor : _defaultSizeBtnColor;
            btnBig.Appearance.BackColor = btnBig == button ? Infrastructure.Utils.Helpers.CommonViewColor.HightlightColor : _defaultSizeBtnColor;
        }

        private void SetDefaultColorForSizeBtns()
        {
            btnSmall.Appearance.BackColor =
                btnMedium.Appearance.BackColor = btnBig.Appearance.BackColor = _defaultSizeBtnColor;
        }
    }
}
