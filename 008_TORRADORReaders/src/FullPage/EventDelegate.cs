namespace TORRADOR.Readers.FullPage
{
  using System;
  
  
  
  /// <summary>
  /// Delegate with the correct signature for registering to receive
  /// notifications of events in the readers lifecycle.
  /// 
  /// This delegate can be used as follows:
  /// 
  /// MyNotifier = new EventDelegate(MyFunction); (this can be passed to the reader for the callbacks)
  /// 
  /// where MyFunction is of the form of void MyFunction(EventCode aEventType);
  /// </summary>
  
  public delegate void EventDelegate(EventCode aEventType);
}
