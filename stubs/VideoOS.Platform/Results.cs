// Stand-in for the host SDK's result and value types (VideoOS.Platform.AccessControl.Plugin): plain holders of what
// SeldeVia hands back to the host, written from its calls.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace VideoOS.Platform.AccessControl.Plugin
{
    public class ACUserCredentialsValidationResult
    {
        public ACUserCredentialsValidationResult(bool isValid)
        {
            IsValid = isValid;
        }

        public bool IsValid { get; }
    }

    public class ACCommandResult
    {
        public ACCommandResult(bool success) : this(success, null)
        {
        }

        public ACCommandResult(bool success, string errorMessage)
        {
            Success = success;
            ErrorMessage = errorMessage;
        }

        public bool Success { get; }
        public string ErrorMessage { get; }
    }

    /// <summary>The states of one element (door, server) with the icon the host shows for them.</summary>
    public class ACState
    {
        public ACState(string operationableInstanceId, IEnumerable<string> stateTypeIds, string iconKey, IEnumerable<ACProperty> properties)
        {
            OperationableInstanceId = operationableInstanceId;
            StateTypeIds = stateTypeIds;
            IconKey = iconKey;
            Properties = properties;
        }

        public string OperationableInstanceId { get; }
        public IEnumerable<string> StateTypeIds { get; }
        public string IconKey { get; }
        public IEnumerable<ACProperty> Properties { get; }
    }

    public class ACEvent
    {
        public ACEvent(string id, string eventTypeId, string sourceId, DateTime timestampUtc, string message, string reason,
            IEnumerable<string> relatedCredentialHolderIds, IEnumerable<string> relatedOperationableInstanceIds,
            IEnumerable<ACProperty> properties)
        {
            Id = id;
            EventTypeId = eventTypeId;
            SourceId = sourceId;
            TimestampUtc = timestampUtc;
            Message = message;
            Reason = reason;
            RelatedCredentialHolderIds = relatedCredentialHolderIds;
            RelatedOperationableInstanceIds = relatedOperationableInstanceIds;
            Properties = properties;
        }

        public string Id { get; }
        public string EventTypeId { get; }
        public string SourceId { get; }
        public DateTime TimestampUtc { get; }
        public string Message { get; }
        public string Reason { get; }
        public IEnumerable<string> RelatedCredentialHolderIds { get; }
        public IEnumerable<string> RelatedOperationableInstanceIds { get; }
        public IEnumerable<ACProperty> Properties { get; }
    }

    public class ACCredentialHolder
    {
        public ACCredentialHolder(string id, string name, IEnumerable<string> credentials, Image image, IEnumerable<ACProperty> properties)
        {
            Id = id;
            Name = name;
            Credentials = credentials;
            Image = image;
            Properties = properties;
        }

        public string Id { get; }
        public string Name { get; }
        public IEnumerable<string> Credentials { get; }
        public Image Image { get; }
        public IEnumerable<ACProperty> Properties { get; }
    }

    public class ACCredentialHolderSearchResult
    {
        public ACCredentialHolderSearchResult(string id, string name, IEnumerable<string> details)
        {
            Id = id;
            Name = name;
            Details = details;
        }

        public string Id { get; }
        public string Name { get; }
        public IEnumerable<string> Details { get; }
    }

    public class ACCredentialHolderSearchResults
    {
        public ACCredentialHolderSearchResults(IEnumerable<ACCredentialHolderSearchResult> results, bool hasMore)
        {
            Results = results;
            HasMore = hasMore;
        }

        public IEnumerable<ACCredentialHolderSearchResult> Results { get; }
        public bool HasMore { get; }
    }
}
