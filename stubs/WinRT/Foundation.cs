// Stand-in for Windows.Foundation (Windows Runtime): the event delegate the BLE stand-in's events use.
namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}
