/*
 * Log levels used by the settings, with DEBUG as the only member.
 */
namespace Dalmevan.Sauce.Internal
{
	public enum DalmevanLogLevel
	{
		DEBUG
	}
}
