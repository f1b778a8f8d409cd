/*
 * Holds the two implementation version strings and formats them into one line.
 */
namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
	/// <summary>
	/// Implementation version of the device's OpenAPI.
	/// </summary>
	public class ImplementVersion
	{
		private string m_Core;
		private string m_DeviceCustomize;

		public string Core
		{
			get { return m_Core; }
			set { m_Core = value; }
		}

		public string DeviceCustomize
		{
			get { return m_DeviceCustomize; }
			set { m_DeviceCustomize = value; }
		}

		public override string ToString()
		{
			// A null part shows as empty brackets: Core "2.1" with no DeviceCustomize gives
			// Core=[2.1], DeviceCustomize=[].
			return "Core=[" + m_Core + "], DeviceCustomize=[" + m_DeviceCustomize + "]";
		}
	}
}
