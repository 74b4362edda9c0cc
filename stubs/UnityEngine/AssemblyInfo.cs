// The host (stubs/Player) drives the stand-in engine: input, the frame loop, the GUI presses.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Player")]
