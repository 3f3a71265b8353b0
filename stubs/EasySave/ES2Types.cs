// Stand-in for the Easy Save 2 plug-in: only the namespace that the game's files import, which
// exists in a library only through a type.
namespace ES2Types { public static class Namespace { } }
