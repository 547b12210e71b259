using Dratara.Application.Views.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Enumerations;
using Dratara.Domain.Security.Entities;
using System;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Represents list view for operator session.
    /// </summary>
    public interface IOperatorSessionListView : Dratara.Application.Views.StandardView.Core.IListView, IView, Dratara.Application.Views.StandardView.Core.IListViewLocalizableElements, IOperatorSessionListViewLocalizableElements
    {
        /// <summary>
        /// Get or sets the reference to the event handler.
        /// </summary>
        IOperatorSessionListViewEvents EventsHandler
        {
            // Set by the presenter before filling; list callbacks go through this handler.
            get;
            set;
        }

        /// <summary>
        /// Fills view with the provided data.
        /// </summary>
        void FillControls(Session[] operatorSessions, Operator[] operators, IList<ListItem> operatorSessionDisableItems);

        /// <summary>
        /// Fills the operatorRepositoryLookup combobox with the provided data.
        /// </summary>
        void FillOperators(Operator[] operators);

        /// <summary>
        /// Gets the time range type.
        /// </summary>
        EventLogFilterTimeRangeType TimeRangeType { get; }

        /// <summary>
        /// Gets the start date of custom time range.
        /// </summary>
        DateTime? StartDate { get; }

        /// <summary>
        /// Gets the end date of custom time range.
        /// </summary>
        DateTime? EndDate { get; }
    }

    /// <summary>
    /// Represents event handler for list view for operator session.
    /// </summary>
    public interface IOperatorSessionListViewEvents : Dratara.Application.Views.StandardView.Core.IListViewEvents, IViewEvents
    {
        /// <summary>
        /// Fires on test command event.
        /// </summary>
        void OnTestCommand();	// Test
    }

    /// <summary>
    /// Represents localizable elements on list view for operator session.
    /// </summary>
    public interface IOperatorSessionListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the text for the login time column.
        /// </summary>
        string GridColumnLoginTime
        {
            // Unlike detail labels, grid captions also have getters, so the grid's current column
            // text can be read back.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for the log off time column.
        /// </summary>
        string GridColumnLogOffTime
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for the last activity column.
        /// </summary>
        string GridColumnLastActivity
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for the operator column.
        /// </summary>
        string GridColumnOperatorCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for the hostname column.
        /// </summary>
        string GridColumnHostnameCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for the login column.
        /// </summary>
        string GridColumnLoginCaption
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for the status column.
        /// </summary>
        string GridColumnStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for the name column on operator combobox.
        /// </summary>
        string GridColumnOperatorRepositoryColumnNameCaption
        {
            // These two captions belong to the operator lookup's drop-down columns, not to the
            // main grid.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text for the login column on operator combobox.
        /// </summary>
        string GridColumnOperatorRepositoryColumnLoginCaption
        {
            get;
            set;
        }
    }
}
