/*
 * Declares an empty internal class with no fields or methods.
 */
using System.Runtime.CompilerServices;

internal class DBConstHelper
{
}
