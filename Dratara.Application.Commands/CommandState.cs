namespace Dratara.Application.Commands
{
    /// <summary>
    /// State of a command for its sources (menu items, toolbar buttons): hidden, shown but disabled,
    /// or shown and enabled. The callers name the same three states under several names; each name
    /// is an alias of one of them. <see cref="DeletedOrChangedByOthers"/> marks a row whose command
    /// was changed elsewhere; <see cref="Allow"/>, which the persons list's view tells apart from Enabled (it hides the
    /// commands in that state), is a state of its own.
    /// </summary>
    public enum CommandState
    {
        Hidden = 0,
        Unknown = Hidden,
        Hide = Hidden,
        Hided = Hidden,
        Hiden = Hidden,
        Invisible = Hidden,
        NotVisible = Hidden,
        Unavailable = Hidden,
        Unavalaible = Hidden,
        NotAvailable = Hidden,
        NotAccessible = Hidden,
        NotSupported = Hidden,
        NotSuppored = Hidden,
        None = Hidden,
        Off = Hidden,
        Default = Hidden,
        Pressed = Hidden,
        Unchanged = Hidden,
        Absent = Hidden,
        Excluded = Hidden,
        Removed = Hidden,
        Missing = Hidden,
        Unused = Hidden,
        Unprepared = Hidden,
        Undefined = Hidden,
        Undefinded = Hidden,
        Suppressed = Hidden,
        Denied = Hidden,
        Deny = Hidden,
        Inactive = Hidden,
        INACTIVE = Hidden,
        HiddenAndDisabled = Hidden,
        RestrictedByLicense = Hidden,

        Enabled = 1,
        Enable = Enabled,
        Normal = Enabled,
        CanExecute = Enabled,
        Visible = Enabled,
        Available = Enabled,
        Active = Enabled,
        Always = Enabled,
        Allowed = Enabled,
        Access = Enabled,
        Supported = Enabled,
        Ready = Enabled,
        Activated = Enabled,
        EnabledNotExecutable = Enabled,
        ShouldBeMonitored = Enabled,
        Checked = Enabled,
        Unchecked = Enabled,
        ExecuteOrNavigate = Enabled,

        Disabled = 2,
        Disable = Disabled,
        Deactivated = Disabled,
        InvisibleDisabled = Disabled,
        Nothing = Disabled,
        CanNotExecute = Disabled,
        CANNOT = Disabled,
        CANNOT_EXECUTE = Disabled,
        ReadOnly = Disabled,
        NotApplicable = Disabled,

        DeletedOrChangedByOthers = 3,

        Allow = 4
    }
}
