/*
 * Stops a particle emitter shortly after the object starts. Unity runs Start as a coroutine, which
 * waits 0.3 seconds and then turns off emission on the attached ParticleEmitter. Start returns an
 * enumerator from a nested generator that keeps the owning component, and that enumerator's
 * MoveNext works through a small state machine.
 */
using System;
using UnityEngine;

[Serializable]
public class ExplodeFader : MonoBehaviour
{
    public System.Collections.IEnumerator Start()
    {
        return new StartGenerator(this).GetEnumerator();
    }

    public void Main()
    {
    }

    [Serializable]
    internal sealed class StartGenerator : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        internal ExplodeFader owner;

        public StartGenerator(ExplodeFader owner)
        {
            this.owner = owner;
        }

        public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
        {
            return new StartEnumerator(owner);
        }

        [Serializable]
        internal sealed class StartEnumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>
        {
            internal ExplodeFader owner;

            public StartEnumerator(ExplodeFader owner)
            {
                this.owner = owner;
            }

            public override bool MoveNext()
            {
                bool result = false;
                // _state begins outside the listed cases, so the first call takes the default
                // branch; Yield records the next state as 2.
                switch (_state)
                {
                    default:
                        result = Yield(2, new WaitForSeconds(0.3f));
                        break;
                    case 2:
                        // emit is set by its name through the Boo runtime, not through a typed
                        // property call.
                        Boo.Lang.Runtime.RuntimeServices.SetProperty(owner.GetComponent(typeof(ParticleEmitter)), "emit", false);
                        // The Yield result is dropped and result stays false, so this call ends
                        // the coroutine as soon as emission stops.
                        Yield(1, null);
                        break;
                    case 1:
                        break;
                }
                return result;
            }
        }
    }
}
