/*
 * Declares a series of sealed classes whose only member is a static readonly field named Instance
 * of the class's own type, plus a delegate for handlers taking a sender and a CompletionEventArgs.
 * None of these classes has an initializer or static constructor, so every Instance field keeps
 * its default value of null.
 */
using System.Windows.Forms;
namespace App
{
	/// <summary>
	/// Each class has no declared constructor, so the compiler supplies a public parameterless one
	/// and instances can still be created with new.
	/// </summary>
	internal sealed class Anchor
	{
		/// <summary>
		/// The class is sealed, so no derived type can exist, and protected internal gives exactly
		/// the same access as internal.
		/// </summary>
		protected internal static readonly Anchor Instance;
	}
;
	internal sealed class Beacon
	{
		protected internal static readonly Beacon Instance;
	}
;
	internal sealed class Cadence
	{
		internal static readonly Cadence Instance;
	}
;
	internal sealed class Dynamo
	{
		protected internal static readonly Dynamo Instance;
	}
;
	internal sealed class Ember
	{
		internal static readonly Ember Instance;
	}
;
	internal sealed class Flint
	{
		protected internal static readonly Flint Instance;
	}
;
	/// <summary>
	/// A handler with this signature receives the object that raised the call and a
	/// CompletionEventArgs.
	/// </summary>
	internal delegate void StateChangedHandler(object sender,CompletionEventArgs e);	internal sealed class Gantry
	{
		protected internal static readonly Gantry Instance;
	}
;
	internal sealed class Harbor
	{
		protected internal static readonly Harbor Instance;
	}
;
	internal sealed class Ingot
	{
		protected internal static readonly Ingot Instance;
	}
;
	internal sealed class Jetty
	{
		internal static readonly Jetty Instance;
	}
;
	internal sealed class Kiln
	{
		internal static readonly Kiln Instance;
	}
;
	internal sealed class Lantern
	{
		internal static readonly Lantern Instance;
	}
;
	internal sealed class Mantle
	{
		protected internal static readonly Mantle Instance;
	}
;
	internal sealed class Nimbus
	{
		internal static readonly Nimbus Instance;
	}
;
	internal sealed class Orchard
	{
		internal static readonly Orchard Instance;
	}
;
	internal sealed class Pylon
	{
		protected internal static readonly Pylon Instance;
	}
;
	internal sealed class Quarry
	{
		protected internal static readonly Quarry Instance;
	}
;
	internal sealed class Rampart
	{
		protected internal static readonly Rampart Instance;
	}
;
	internal sealed class Sluice
	{
		protected internal static readonly Sluice Instance;
	}
;
	internal sealed class Tether
	{
		protected internal static readonly Tether Instance;
	}
;
	internal sealed class Umber
	{
		protected internal static readonly Umber Instance;
	}
;
	internal sealed class Vessel
	{
		protected internal static readonly Vessel Instance;
	}
;
	internal sealed class Warden
	{
		internal static readonly Warden Instance;
	}
;
	internal sealed class Yardarm
	{
		internal static readonly Yardarm Instance;
	}
;
	internal sealed class Zenith
	{
		internal static readonly Zenith Instance;
	}
;
	internal sealed class Bastion
	{
		internal static readonly Bastion Instance;
	}
;
	internal sealed class Citadel
	{
		protected internal static readonly Citadel Instance;
	}
;
	internal sealed class Delta
	{
		/// <summary>
		/// As with every class above, reading Delta.Instance yields null, so a caller needs a null
		/// check before dereferencing it.
		/// </summary>
		internal static readonly Delta Instance;
	}
;
}
