// Empty stand-in for the engine's utopiatHost and utopiatControl libraries.
