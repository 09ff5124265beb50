/*
 * Stand-in for the namespace of the Serenity framework, which no served package provides.
 * OlxUserData.cs imports it and uses none of its members, so it declares the namespace alone.
 */
namespace Serenity.ComponentModel
{
}
