namespace SeldeVia.EventLogManagement {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EventLogManagementServiceClient : System.ServiceModel.ClientBase<IEventLogManagementService>, IEventLogManagementService {
        
        public EventLogManagementServiceClient() {
        }
        
        public EventLogManagementServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EventLogManagementServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EventLogManagementServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EventLogManagementServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public EventLogEntryData[] GetEntriesBetweenDates(System.DateTime startDateTime, System.DateTime endDateTime, System.Guid sessionToken) {
            return base.Channel.GetEntriesBetweenDates(startDateTime, endDateTime, sessionToken);
        }
        
        public System.Threading.Tasks.Task<EventLogEntryData[]> GetEntriesBetweenDatesAsync(System.DateTime startDateTime, System.DateTime endDateTime, System.Guid sessionToken) {
            return base.Channel.GetEntriesBetweenDatesAsync(startDateTime, endDateTime, sessionToken);
        }
        
        public EventLogEntryData[] TakeEntriesStartingFrom(int entryId, System.Guid sessionToken) {
            return base.Channel.TakeEntriesStartingFrom(entryId, sessionToken);
        }
        
        public System.Threading.Tasks.Task<EventLogEntryData[]> TakeEntriesStartingFromAsync(int entryId, System.Guid sessionToken) {
            return base.Channel.TakeEntriesStartingFromAsync(entryId, sessionToken);
        }
        
        public EventLogEntryViewData[] GetEntriesViewDataBetweenDates(System.DateTime startDateTime, System.DateTime endDateTime, System.Guid sessionToken) {
            return base.Channel.GetEntriesViewDataBetweenDates(startDateTime, endDateTime, sessionToken);
        }
        
        public System.Threading.Tasks.Task<EventLogEntryViewData[]> GetEntriesViewDataBetweenDatesAsync(System.DateTime startDateTime, System.DateTime endDateTime, System.Guid sessionToken) {
            return base.Channel.GetEntriesViewDataBetweenDatesAsync(startDateTime, endDateTime, sessionToken);
        }
        
        public EventLogEntryViewData[] TakeEntriesViewDataStartingFrom(int entryId, System.Guid sessionToken) {
            return base.Channel.TakeEntriesViewDataStartingFrom(entryId, sessionToken);
        }
        
        public System.Threading.Tasks.Task<EventLogEntryViewData[]> TakeEntriesViewDataStartingFromAsync(int entryId, System.Guid sessionToken) {
            return base.Channel.TakeEntriesViewDataStartingFromAsync(entryId, sessionToken);
        }
        
        public EventLogEntryData GetEntryById(int id, System.Guid sessionToken) {
            return base.Channel.GetEntryById(id, sessionToken);
        }
        
        public System.Threading.Tasks.Task<EventLogEntryData> GetEntryByIdAsync(int id, System.Guid sessionToken) {
            return base.Channel.GetEntryByIdAsync(id, sessionToken);
        }
        
        public EventLogEntryData[] GetEntriesByFilterId(int filterId, System.Guid sessionToken) {
            return base.Channel.GetEntriesByFilterId(filterId, sessionToken);
        }
        
        public System.Threading.Tasks.Task<EventLogEntryData[]> GetEntriesByFilterIdAsync(int filterId, System.Guid sessionToken) {
            return base.Channel.GetEntriesByFilterIdAsync(filterId, sessionToken);
        }
        
        public EventLogEntryViewData[] GetEntriesViewDataByFilterId(int filterId, System.Guid sessionToken) {
            return base.Channel.GetEntriesViewDataByFilterId(filterId, sessionToken);
        }
        
        public System.Threading.Tasks.Task<EventLogEntryViewData[]> GetEntriesViewDataByFilterIdAsync(int filterId, System.Guid sessionToken) {
            return base.Channel.GetEntriesViewDataByFilterIdAsync(filterId, sessionToken);
        }
        
        public EventLogEntryViewData[] GetEntriesViewDataByFilter(EventFilterData filter, System.Guid sessionToken) {
            return base.Channel.GetEntriesViewDataByFilter(filter, sessionToken);
        }
        
        public System.Threading.Tasks.Task<EventLogEntryViewData[]> GetEntriesViewDataByFilterAsync(EventFilterData filter, System.Guid sessionToken) {
            return base.Channel.GetEntriesViewDataByFilterAsync(filter, sessionToken);
        }
        
        public EventData[] GetAllEvents(System.Guid sessionToken) {
            return base.Channel.GetAllEvents(sessionToken);
        }
        
        public System.Threading.Tasks.Task<EventData[]> GetAllEventsAsync(System.Guid sessionToken) {
            return base.Channel.GetAllEventsAsync(sessionToken);
        }
        
        public EventLogEntryCategoryData[] GetAllEventCategories(System.Guid sessionToken) {
            return base.Channel.GetAllEventCategories(sessionToken);
        }
        
        public System.Threading.Tasks.Task<EventLogEntryCategoryData[]> GetAllEventCategoriesAsync(System.Guid sessionToken) {
            return base.Channel.GetAllEventCategoriesAsync(sessionToken);
        }
        
        public EventFilterData[] GetAllEventFilters(System.Guid sessionToken) {
            return base.Channel.GetAllEventFilters(sessionToken);
        }
        
        public System.Threading.Tasks.Task<EventFilterData[]> GetAllEventFiltersAsync(System.Guid sessionToken) {
            return base.Channel.GetAllEventFiltersAsync(sessionToken);
        }
        
        public int GetLastEntryId(System.Guid sessionToken) {
            return base.Channel.GetLastEntryId(sessionToken);
        }
        
        public System.Threading.Tasks.Task<int> GetLastEntryIdAsync(System.Guid sessionToken) {
            return base.Channel.GetLastEntryIdAsync(sessionToken);
        }
        
        public int GetEntriesCountBetweenDates(System.DateTime startDateTime, System.DateTime endDateTime, System.Guid sessionToken) {
            return base.Channel.GetEntriesCountBetweenDates(startDateTime, endDateTime, sessionToken);
        }
        
        public System.Threading.Tasks.Task<int> GetEntriesCountBetweenDatesAsync(System.DateTime startDateTime, System.DateTime endDateTime, System.Guid sessionToken) {
            return base.Channel.GetEntriesCountBetweenDatesAsync(startDateTime, endDateTime, sessionToken);
        }
    }
}
