/*
 * Declares one delegate per script event, each taking a single args object. None of them returns a
 * value, so a handler can only answer through settable properties on its args, as the
 * initialisation-starting args allow.
 */
namespace Posh.Mx.Controls.JScriptObjects.Event
{
    // Handlers of the script events of MxControl.
    public delegate void JSErrorEventHandler(JSErrorEventArgs args);
    public delegate void JSControlInitializationStartingEventHandler(JSControlInitializationStartingEventArgs args);
    public delegate void JSControlInitializationCompleteEventHandler(JSControlInitializationCompleteEventArgs args);
    public delegate void JSControlDataReceivedEventHandler(JSControlDataReceivedEventArgs args);
    public delegate void JSControlDataSendEventHandler(JSControlDataSendEventArgs args);
    public delegate void JSControlDeviceArrivedEventHandler(JSControlDeviceArrivedEventArgs args);
    public delegate void JSControlDeviceRemovedEventHandler(JSControlDeviceRemovedEventArgs args);
    public delegate void JSTransferCompleteEventHandler(JSTransferCompleteEventArgs args);
    public delegate void JSTransferStartingEventHandler(JSTransferStartingEventArgs args);
}
