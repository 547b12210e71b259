/*
 * Declares the client WCF contract for reading an event log. Entries can be fetched by date range,
 * onward from an integer entry id, singly by id, or by filter, and there are lookups for all
 * events, categories and filters, the last entry id, and a count for a date range. Each operation
 * comes as a blocking method plus a Task-returning Async twin with the same Action, so WCF treats
 * the pair as one operation on the wire. Every call carries a System.Guid sessionToken, the type
 * ISessionManagementService.Connect returns. GetLastEntryId and GetAllEventFilters return values
 * that match the id and filter parameters of other operations here.
 */
namespace SeldeVia.EventLogManagement {
    /// <summary>
    /// ConfigurationName is the name a client endpoint in configuration uses to refer to this
    /// contract. The Namespace, together with every Action below, must match the server exactly,
    /// because WCF routes each request by its Action header.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/eventlog", ConfigurationName="EventLogManagement.IEventLogManagementService")]
    public interface IEventLogManagementService {
        
        /// <summary>
        /// Sends two DateTime bounds and returns EventLogEntryData. The DataContractSerializer
        /// writes each DateTime according to its Kind: Utc with a Z suffix, Local with an offset,
        /// Unspecified with none. So the Kind the caller passes changes what the server receives.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesBetweenDates", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesBetweenDatesResponse" +
            "")]
        EventLogEntryData[] GetEntriesBetweenDates(System.DateTime startDateTime, System.DateTime endDateTime, System.Guid sessionToken);
        
        /// <summary>
        /// Shares its Action with the blocking method above. The Task completes when the reply
        /// arrives, and a fault returned by the server is thrown when the Task is awaited.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesBetweenDates", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesBetweenDatesResponse" +
            "")]
        System.Threading.Tasks.Task<EventLogEntryData[]> GetEntriesBetweenDatesAsync(System.DateTime startDateTime, System.DateTime endDateTime, System.Guid sessionToken);
        
        /// <summary>
        /// Takes an int entry id, the same type GetLastEntryId returns, and replies with an
        /// EventLogEntryData array. The ReplyAction literal is two pieces joined with +, which C#
        /// combines into one constant, so editing either piece changes the reply Action that must
        /// match the server.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/TakeEntriesStartingFrom", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/TakeEntriesStartingFromRespon" +
            "se")]
        EventLogEntryData[] TakeEntriesStartingFrom(int entryId, System.Guid sessionToken);
        
        /// <summary>
        /// Async twin of TakeEntriesStartingFrom on the same Action, so both send an identical
        /// request.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/TakeEntriesStartingFrom", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/TakeEntriesStartingFromRespon" +
            "se")]
        System.Threading.Tasks.Task<EventLogEntryData[]> TakeEntriesStartingFromAsync(int entryId, System.Guid sessionToken);
        
        /// <summary>
        /// Takes the same date bounds as GetEntriesBetweenDates but returns the separate
        /// EventLogEntryViewData type, so the two result arrays are not interchangeable.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesViewDataBetweenDates", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesViewDataBetweenDatesRes" +
            "ponse")]
        EventLogEntryViewData[] GetEntriesViewDataBetweenDates(System.DateTime startDateTime, System.DateTime endDateTime, System.Guid sessionToken);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesViewDataBetweenDates", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesViewDataBetweenDatesRes" +
            "ponse")]
        System.Threading.Tasks.Task<EventLogEntryViewData[]> GetEntriesViewDataBetweenDatesAsync(System.DateTime startDateTime, System.DateTime endDateTime, System.Guid sessionToken);
        
        /// <summary>
        /// Entry-id counterpart of the view-data date query: an integer start point paired with
        /// EventLogEntryViewData results.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/TakeEntriesViewDataStartingFrom", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/TakeEntriesViewDataStarting" +
            "FromResponse")]
        EventLogEntryViewData[] TakeEntriesViewDataStartingFrom(int entryId, System.Guid sessionToken);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/TakeEntriesViewDataStartingFrom", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/TakeEntriesViewDataStarting" +
            "FromResponse")]
        System.Threading.Tasks.Task<EventLogEntryViewData[]> TakeEntriesViewDataStartingFromAsync(int entryId, System.Guid sessionToken);
        
        /// <summary>
        /// Returns one EventLogEntryData rather than an array, with the int id as the only selector
        /// besides the session token.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntryById", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntryByIdResponse")]
        EventLogEntryData GetEntryById(int id, System.Guid sessionToken);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntryById", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntryByIdResponse")]
        System.Threading.Tasks.Task<EventLogEntryData> GetEntryByIdAsync(int id, System.Guid sessionToken);
        
        /// <summary>
        /// Selects a filter by integer id rather than sending a whole EventFilterData, and returns
        /// EventLogEntryData.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesByFilterId", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesByFilterIdRespo" +
            "nse")]
        EventLogEntryData[] GetEntriesByFilterId(int filterId, System.Guid sessionToken);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesByFilterId", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesByFilterIdRespo" +
            "nse")]
        System.Threading.Tasks.Task<EventLogEntryData[]> GetEntriesByFilterIdAsync(int filterId, System.Guid sessionToken);
        
        /// <summary>
        /// Same integer filter selection as GetEntriesByFilterId, but the result elements are
        /// EventLogEntryViewData.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesViewDataByFilterId", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesViewDataByF" +
            "ilterIdResponse")]
        EventLogEntryViewData[] GetEntriesViewDataByFilterId(int filterId, System.Guid sessionToken);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesViewDataByFilterId", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesViewDataByF" +
            "ilterIdResponse")]
        System.Threading.Tasks.Task<EventLogEntryViewData[]> GetEntriesViewDataByFilterIdAsync(int filterId, System.Guid sessionToken);
        
        /// <summary>
        /// Serializes the whole EventFilterData argument into the request, so an element from
        /// GetAllEventFilters can be passed back as is or altered first. Only view data comes back;
        /// no operation here takes a filter object and returns EventLogEntryData.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesViewDataByFilter", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesViewDataByFilterRes" +
            "ponse")]
        EventLogEntryViewData[] GetEntriesViewDataByFilter(EventFilterData filter, System.Guid sessionToken);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesViewDataByFilter", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesViewDataByFilterRes" +
            "ponse")]
        System.Threading.Tasks.Task<EventLogEntryViewData[]> GetEntriesViewDataByFilterAsync(EventFilterData filter, System.Guid sessionToken);
        
        /// <summary>
        /// Has no range or paging parameter, so the whole reply arrives in one message, whose size
        /// is bounded by the binding's MaxReceivedMessageSize.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetAllEvents", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetAllEventsResponse")]
        EventData[] GetAllEvents(System.Guid sessionToken);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetAllEvents", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetAllEventsResponse")]
        System.Threading.Tasks.Task<EventData[]> GetAllEventsAsync(System.Guid sessionToken);
        
        /// <summary>
        /// Takes only the session token and returns EventLogEntryCategoryData records, again with
        /// no range parameter.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetAllEventCategories", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetAllEventCategoriesRe" +
            "sponse")]
        EventLogEntryCategoryData[] GetAllEventCategories(System.Guid sessionToken);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetAllEventCategories", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetAllEventCategoriesRe" +
            "sponse")]
        System.Threading.Tasks.Task<EventLogEntryCategoryData[]> GetAllEventCategoriesAsync(System.Guid sessionToken);
        
        /// <summary>
        /// Returns EventFilterData objects of the type GetEntriesViewDataByFilter accepts, so one
        /// lookup can feed the other.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetAllEventFilters", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetAllEventFiltersRespo" +
            "nse")]
        EventFilterData[] GetAllEventFilters(System.Guid sessionToken);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetAllEventFilters", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetAllEventFiltersRespo" +
            "nse")]
        System.Threading.Tasks.Task<EventFilterData[]> GetAllEventFiltersAsync(System.Guid sessionToken);
        
        /// <summary>
        /// The int returned fits the entryId parameter of TakeEntriesStartingFrom and
        /// TakeEntriesViewDataStartingFrom.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetLastEntryId", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetLastEntryIdResponse")]
        int GetLastEntryId(System.Guid sessionToken);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetLastEntryId", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetLastEntryIdResponse")]
        System.Threading.Tasks.Task<int> GetLastEntryIdAsync(System.Guid sessionToken);
        
        /// <summary>
        /// Takes the same bounds as GetEntriesBetweenDates but returns only an int count, so a
        /// caller can size a range before fetching it.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesCountBetweenDates", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesCountBetweenD" +
            "atesResponse")]
        int GetEntriesCountBetweenDates(System.DateTime startDateTime, System.DateTime endDateTime, System.Guid sessionToken);
        
        /// <summary>
        /// Async twin of the count query, sharing its Action and parameters.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesCountBetweenDates", ReplyAction="http://www.vendor.example/eventlog/IEventLogManagementService/GetEntriesCountBetweenD" +
            "atesResponse")]
        System.Threading.Tasks.Task<int> GetEntriesCountBetweenDatesAsync(System.DateTime startDateTime, System.DateTime endDateTime, System.Guid sessionToken);
    }
}
