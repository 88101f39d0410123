using System;
using System.Collections.Generic;

namespace Torrimex.Navsuite.SingletonManagement
{
    /// <summary>
    /// Keeps the latest InstantiationState of each singleton type, so that the state of its
    /// static constructor (still running or done) and of its disposal can be seen.
    /// </summary>
    public static class SingletonRegistry
    {
        private static readonly Dictionary<Type, InstantiationState> _States = new Dictionary<Type, InstantiationState>();

        public static void SetInstantiationState(Type type, InstantiationState state)
        {
            _States[type] = state;
        }

        public static InstantiationState GetInstantiationState(Type type)
        {
            return _States[type];
        }
    }
}
