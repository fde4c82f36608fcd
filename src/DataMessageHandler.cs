/// <summary>
/// Handler for a data message, carrying one untyped object argument.
/// </summary>
public delegate void DataMessageHandler( object arg );
