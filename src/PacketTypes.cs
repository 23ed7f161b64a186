namespace SelnoMex
{
	/// <summary>
	/// The commands of the controller's packet protocol. The command travels in byte 0 of every
	/// packet, and the controller's reply carries the same command back.
	/// </summary>
	public enum PacketTypes : byte
	{
		pingDevice = 1,
		getBootloaderVersion,
		getSerialNumber,
		getOnTime,
		getDateStamp,
		getProgramValues,
		setProgramValues,
		eraseProgramValues,
		getThrottleValues,
		setThrottleValues,
		eraseThrottleValues,
		eraseFlash,
		writeFlash,
		rebootHoldDataLow,
		getLoggedDataLength,
		getLoggedData,
		eraseLoggedData
	}
}
