// The namespace that 21 message files name in a using directive and take nothing from.
namespace Tasharen { }
