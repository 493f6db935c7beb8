/*
 * Declares CrossPromotion, an internal class with no members or behaviour.
 */
namespace AlreNor.Hub
{
    using UnityEngine;

    internal class CrossPromotion
    {

    }
}
