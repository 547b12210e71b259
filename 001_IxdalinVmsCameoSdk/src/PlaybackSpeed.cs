namespace Ixdalin.Vms.CameoSdk
{
	/// <summary>
	/// Represents the playback speed.
	/// </summary>
	public enum PlaybackSpeed
	{
		/// <summary>
		/// The speed is decreased to normal speed by factor 32.
		/// </summary>
		DecreasedBy32 = -5,

		/// <summary>
		/// The speed is decreased to normal speed by factor 16.
		/// </summary>
		DecreasedBy16 = -4,

		/// <summary>
		/// The speed is decreased to normal speed by factor 8.
		/// </summary>
		DecreasedBy8 = -3,

		/// <summary>
		/// The speed is decreased to normal speed by factor 4.
		/// </summary>
		DecreasedBy4 = -2,

		/// <summary>
		/// The speed is decreased to normal speed by factor 2.
		/// </summary>
		DecreasedBy2 = -1,

		/// <summary>
		/// The normal speed i.e. the corresponding playback speed has not been changed.
		/// </summary>
		Normal = 0,

		/// <summary>
		/// The speed is increased to normal speed by factor 2.
		/// </summary>
		IncreasedBy2 = 1,

		/// <summary>
		/// The speed is increased to normal speed by factor 4.
		/// </summary>
		IncreasedBy4 = 2,

		/// <summary>
		/// The speed is increased to normal speed by factor 8.
		/// </summary>
		IncreasedBy8 = 3,

		/// <summary>
		/// The speed is increased to normal speed by factor 16.
		/// </summary>
		IncreasedBy16 = 4,

		/// <summary>
		/// The speed is increased to normal speed by factor 32.
		/// </summary>
		IncreasedBy32 = 5
	}
}
