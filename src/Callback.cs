/*
 * The form of the functions a scratch pad is handed to populate and refresh itself, and of the
 * functions that restore a value when a step is undone.
 */
namespace LanroRen
{
	public delegate void Callback();
}
