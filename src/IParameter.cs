/*
 * Describes one driver parameter, with its value, limits, target, step sizes, resolution,
 * tolerance, unit, capabilities and state, marked up for XML serialization with the name as an
 * attribute.
 */
using System.Xml.Serialization;

namespace NORVOLOR.Mustang.MicroscopeControl.Drivers.Interfaces
{
    [XmlRoot]
    public interface IParameter
    {
        [XmlAttribute("Name")]
        string Name { get; set; }

        [XmlElement]
        double Value { get; set; }

        [XmlElement]
        double Min { get; set; }

        [XmlElement]
        double Max { get; set; }

        [XmlElement]
        double Target { get; set; }

        /// <summary>
        /// StepUp and StepDown have no setter, so XmlSerializer leaves them out.
        /// </summary>
        [XmlElement]
        double StepUp { get; }

        /// <summary>
        /// StepDown is getter-only as well, so it is left out of serialized output in the same way.
        /// </summary>
        [XmlElement]
        double StepDown { get; }

        [XmlElement]
        double Resolution { get; set; }

        [XmlElement]
        double Tolerance { get; set; }

        [XmlElement]
        string Unit { get; set; }

        /// <summary>
        /// A flag combination such as Read | Poll, which XmlSerializer writes as space-separated
        /// member names.
        /// </summary>
        [XmlElement]
        ECapabilities Capabilities { get; set; }

        [XmlElement]
        EState State { get; set; }
    }
}
