/*
 * Hands each message that is sent, with its sender and its three arguments, to every listener
 * registered with the pump.
 */
namespace LanroRen
{
	public delegate void hkMessageHandler( object sender, string message, object arg1, string arg2, string arg3 );

	public static class hkMessagePump
	{
		private static hkMessageHandler s_listeners;

		public static void Register( hkMessageHandler listener )
		{
			s_listeners += listener;
		}

		public static void Unregister( hkMessageHandler listener )
		{
			s_listeners -= listener;
		}

		public static void Send( object sender, string message, object arg1, string arg2, string arg3 )
		{
			if (s_listeners != null) s_listeners(sender, message, arg1, arg2, arg3);
		}
	}
}
