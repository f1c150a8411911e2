// Stand-in for Windows.Devices.Radios (Windows Runtime): one Bluetooth radio that is switched on.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Windows.Devices.Radios
{
    public enum RadioKind
    {
        Other,
        WiFi,
        MobileBroadband,
        Bluetooth,
        FM
    }

    public enum RadioState
    {
        Unknown,
        On,
        Off,
        Disabled
    }

    public class Radio
    {
        public RadioKind Kind { get; private set; }
        public RadioState State { get; private set; }

        /// <summary>
        /// This stub always gives one Bluetooth radio that is on, whereas the real GetRadiosAsync
        /// lists the machine's radios and their states.
        /// </summary>
        public static Task<IReadOnlyList<Radio>> GetRadiosAsync()
        {
            IReadOnlyList<Radio> radios = new[] { new Radio { Kind = RadioKind.Bluetooth, State = RadioState.On } };
            return Task.FromResult(radios);
        }
    }
}
