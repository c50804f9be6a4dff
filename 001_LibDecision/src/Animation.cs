/*
 * Empty marker classes name an animation kind; the XmlInclude attributes let XmlSerializer handle
 * each subclass behind a base-typed property.
 */
using System;
using System.Xml.Serialization;

namespace LibDecision
{
    [XmlInclude(typeof(FlashAnimation))]
    [XmlInclude(typeof(ScrollAnimation))]
    [XmlInclude(typeof(SpinAnimation))]
    public abstract class Animation
    {
    }

    public class SpinAnimation : Animation
    {
    }

    public class FlashAnimation : Animation
    {
    }

    public class ScrollAnimation : Animation
    {
    }
}
