/*
 * Shows seven hotel room flags on a hotel room state grid. SetWholeState casts each raw value of a
 * HotelRoomState to HotelRoomFlagState and calls the matching setter. Each setter caches its value
 * and sends it to the grid, and each flag can also be set alone. The Get methods return the cached
 * values, which stay Unknown until they are set.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using Dratara.Presentation.Components.StateGrids;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;

namespace Dratara.Presentation.Components
{
public class HotelRoomMapCustomElement : WithStateGridMapCustomElement
{
    public HotelRoomMapCustomElement(MapElement2D mapElement2D) : base(mapElement2D)
    {
    }

    /// <summary>
    /// Overrides the base padding with 5 on the left and right and 6 on the top and bottom.
    /// </summary>
    protected override Thickness MainBorderDefaultPadding => new Thickness(5, 6, 5, 6);
    protected override UserControl StateGrid => _hotelRoomStateGrid;
    private readonly HotelRoomStateGrid _hotelRoomStateGrid = new HotelRoomStateGrid();

    /// <summary>
    /// All flags start as Unknown, and each one changes only through its own setter.
    /// </summary>
    private HotelRoomFlagState _doNotDisturbCurrentValue = HotelRoomFlagState.Unknown;
    private HotelRoomFlagState _callAssistanceCurrentValue = HotelRoomFlagState.Unknown;
    private HotelRoomFlagState _makeUpRoomCurrentValue = HotelRoomFlagState.Unknown;
    private HotelRoomFlagState _callServiceCurrentValue = HotelRoomFlagState.Unknown;
    private HotelRoomFlagState _checkedInCurrentValue = HotelRoomFlagState.Unknown;
    private HotelRoomFlagState _cafeteriaCurrentValue = HotelRoomFlagState.Unknown;
    private HotelRoomFlagState _luggageCurrentValue = HotelRoomFlagState.Unknown;

    /// <summary>
    /// Sets the seven flags in a fixed order. Each setter updates the grid immediately, so the grid
    /// changes one flag at a time rather than in a single step.
    /// </summary>
    public void SetWholeState(HotelRoomState hotelRoomState)
    {
        // The casts do not check that the raw value is a defined HotelRoomFlagState member;
        // whatever number arrives is cached and passed to the grid unchanged.
        SetDoNotDisturb((HotelRoomFlagState)hotelRoomState.DoNotDisturb);
        SetCallAssistance((HotelRoomFlagState)hotelRoomState.CallAssistance);
        SetMakeUpRoom((HotelRoomFlagState)hotelRoomState.MakeUpRoom);
        SetCallService((HotelRoomFlagState)hotelRoomState.CallService);
        SetCheckedIn((HotelRoomFlagState)hotelRoomState.CheckedIn);
        SetCafeteria((HotelRoomFlagState)hotelRoomState.Cafeteria);
        SetLuggage((HotelRoomFlagState)hotelRoomState.Luggage);
    }

    /// <summary>
    /// Caching the value before updating the grid keeps the getter in step with what was last sent.
    /// </summary>
    public void SetDoNotDisturb(HotelRoomFlagState value)
    {
        _doNotDisturbCurrentValue = value;
        _hotelRoomStateGrid.SetDoNotDisturb(value);
    }

    public void SetCallAssistance(HotelRoomFlagState value)
    {
        _callAssistanceCurrentValue = value;
        _hotelRoomStateGrid.SetCallAssistance(value);
    }

    public void SetMakeUpRoom(HotelRoomFlagState value)
    {
        _makeUpRoomCurrentValue = value;
        _hotelRoomStateGrid.SetMakeUpRoom(value);
    }

    public void SetCallService(HotelRoomFlagState value)
    {
        _callServiceCurrentValue = value;
        _hotelRoomStateGrid.SetCallService(value);
    }

    public void SetCheckedIn(HotelRoomFlagState value)
    {
        _checkedInCurrentValue = value;
        _hotelRoomStateGrid.SetCheckedIn(value);
    }

    public void SetCafeteria(HotelRoomFlagState value)
    {
        _cafeteriaCurrentValue = value;
        _hotelRoomStateGrid.SetCafeteria(value);
    }

    public void SetLuggage(HotelRoomFlagState value)
    {
        _luggageCurrentValue = value;
        _hotelRoomStateGrid.SetLuggage(value);
    }

    /// <summary>
    /// Returns the cached flag, not a value read back from the grid.
    /// </summary>
    public HotelRoomFlagState GetDoNotDisturbCurrentValue()
    {
        return _doNotDisturbCurrentValue;
    }

    public HotelRoomFlagState GetCallAssistanceCurrentValue()
    {
        return _callAssistanceCurrentValue;
    }

    public HotelRoomFlagState GetMakeUpRoomCurrentValue()
    {
        return _makeUpRoomCurrentValue;
    }

    public HotelRoomFlagState GetCallServiceCurrentValue()
    {
        return _callServiceCurrentValue;
    }

    public HotelRoomFlagState GetCheckedInCurrentValue()
    {
        return _checkedInCurrentValue;
    }

    public HotelRoomFlagState GetCafeteriaCurrentValue()
    {
        return _cafeteriaCurrentValue;
    }

    public HotelRoomFlagState GetLuggageCurrentValue()
    {
        return _luggageCurrentValue;
    }
}
}
