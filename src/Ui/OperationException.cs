using System;

namespace Ui {

internal enum eBadSubstitution {
}

internal class OperationException : System.ApplicationException {
	private eBadSubstitution m_enErrorCode = 0;

	/// <summary>
	/// Initializes a new instance of the OperationException class
	/// with a specified error code
	/// </summary>
	internal OperationException(eBadSubstitution enErrorCode) {
		this.m_enErrorCode = enErrorCode;
	} // constructor
} // class OperationException
}
