using System;

namespace EngineInterface.GoInterface
{
    public interface IDetector
	/*
	the interface is designed for event system integration,    
	it has no effect on current design if you configure the event system manually.	
	*/
    {
        /// <summary>
        /// An attached handler keeps its target reachable until removed with -=.
        /// </summary>
        event Action<int> OnEnter;
		event Action<int> OnExit;
		void Destroy(); /*should be called when script longer uses the detector*/
    }
}
