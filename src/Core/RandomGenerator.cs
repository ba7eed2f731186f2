/*
 * Keeps a caller reference, a running group value and a starting value read from entry 2 of
 * QuickPaster.Constants.c_RandomInit. It also creates a PollingTimer whose YieldToOthers flag
 * records whether a caller was given. startNewRetrieval resets the group value to zero.
 */
namespace Core {
internal sealed partial class RandomGenerator {
    private const string c_strNum        = "0123456789";
    private ulong m_intGroupVal;
    private ITemplateHost m_objCaller;

    private ulong m_intPRNG = QuickPaster.Constants.c_RandomInit[2];

    /// <summary>
    /// The timer that executes the algorithm
    /// </summary>
    private PollingTimer m_objExecThread = null;

    internal RandomGenerator (ITemplateHost objCaller) {
        this.m_objCaller = objCaller;

        this.m_objExecThread = new PollingTimer();
		this.m_objExecThread.YieldToOthers =
			 CheckForPieces();
    } // constructor

    internal void startNewRetrieval() {
        this.m_intGroupVal = 0;
    }

    private bool CheckForPieces() {
        return this.m_objCaller != null;
    }

} // class RandomGenerator
}
