/*
 * Declares result and operation codes, numbered implicitly from zero in declared order.
 */
namespace SIPManager.Data {
	public enum Result {
		NONE,
		SUCCESS,
		FAILURE,
	}
	public enum Command {
		SEND_SYSTEM_DATA,
		READ_SYSTEM_DATA,
		WRITE_FIRM,
		SEND_ADDRESS_BOOK,

		READ_ADDRESS_BOOK,
	}
}
