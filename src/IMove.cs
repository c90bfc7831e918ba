/*
 * Declares a single parameterless Move method for implementers to provide.
 */
using UnityEngine;

public interface IMove
{

	void Move() ;

}
