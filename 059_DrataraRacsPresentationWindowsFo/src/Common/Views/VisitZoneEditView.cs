/*
 * Presents one visit zone for editing in three boxes. FillControls copies the entity's ID, name
 * and description into them, and ZoneName and Description read the current name and description
 * text back out. The ID box is read-only. Command states go to the base EditView, except for two
 * codes that are handled here. The three label setters let a caller replace the group and field
 * captions at run time.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    /// <summary>
    /// Defines VisitZoneEditView class
    /// </summary>
    public partial class VisitZoneEditView : EditView, Dratara.Racs.Application.Views.StandardView.Common.IVisitZoneEditView
    {
      private const short IgnoredCommandCode = 1;
      private const short IdReadOnlyCommandCode = 4;

      /// <summary>
      /// Initializes a new instance of the <see cref="VisitZoneEditView"/> class.
      /// </summary>
      public VisitZoneEditView()
      {
        InitializeComponent();
      }

      /// <summary>
      /// Sets the state of the command.
      /// </summary>
      /// <param name="command">The command.</param>
      /// <param name="commandState">State of the command.</param>
      public override void SetCommandState(ICommand command, CommandState commandState)
      {
          // Code 1 is dropped with no effect. Code 4 is passed to the base and then forces the ID
          // box back to read-only, whatever state was given. Every other code goes to the base
          // unchanged.
          switch (command.CommandCode)
          {
              case IgnoredCommandCode:
              {
                  break;
              }

              case IdReadOnlyCommandCode:
              {
                  base.SetCommandState(command, commandState);

                  // Set after the base call, so the ID box ends up read-only even if the base call
                  // changed it.
                  txtID.Properties.ReadOnly = true;
                  break;
              }

            default:
            {
              base.SetCommandState(command, commandState);
              break;
            }
          }
      }
      /// <summary>
      /// Clears the controls.
      /// </summary>
      public override void ClearControls()
      {
          txtID.Text = string.Empty;
          txtName.Text = string.Empty;
          txtDescription.Text = string.Empty;
      }

      public override void ShowValidatingErrors(ValidationResult validationResult)
      {
        // Only the name and description boxes are passed, so validation errors are shown against
        // those two and never against the ID box.
        ShowErrors(
          validationResult,
          txtName,
          txtDescription);
      }

      /// <summary>
      /// Gets or sets the events handler.
      /// </summary>
      /// <value>The events handler.</value>
      public new Dratara.Racs.Application.Views.StandardView.Common.IVisitZoneEditViewEvents EventsHandler
      {
        get
        {
          // The cast throws if the handler stored in the base is not an IVisitZoneEditViewEvents.
          return (Dratara.Racs.Application.Views.StandardView.Common.IVisitZoneEditViewEvents)base.EventsHandler;
        }
        set
        {
          base.EventsHandler = value;
        }
      }
      /// <summary>
      /// Fills the controls.
      /// </summary>
      /// <param name="visitZone">The visitZone.</param>
      public void FillControls(VisitZone visitZone)
      {
          UpdateViewFromEntity(visitZone);
      }
      private void UpdateViewFromEntity(VisitZone visitZone)
      {
          // A null entity leaves the boxes holding whatever they had rather than clearing them;
          // ClearControls is what empties them.
          if (visitZone == null)
          {
              return;
          }

          txtID.Text = visitZone.ID.ToString();
          txtName.Text = visitZone.Name;
          txtDescription.Text = visitZone.Description;
      }
      public string ZoneName
      {
          get
          {
              return txtName.Text;
          }
      }
      public string Description 
      {
          get 
          { 
              return txtDescription.Text; 
          }
      }
      public void OnTestCommand()
      {
          // Nothing is called when no handler is set.
          EventsHandler?.OnTestCommand();
      }

      public string GroupGeneralText
      {
        set
        {
          // The caption and the customization-form text get the same value, so both show the new
          // label.
          this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value;
        }
      }
      
      public string LabelName
      {
        set
        {
          this.itemName.Text = this.itemName.CustomizationFormText = value;
        }
      }

      public string LabelDescription 
      {
        set 
        {
          this.itemDescription.Text = this.itemDescription.CustomizationFormText = value;
        }
      }    
    }
}
