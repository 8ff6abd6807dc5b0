using UnityEngine;

[System.Serializable]
public class GameBoardHelp : MonoBehaviour
{
    /// <summary>
    /// Sets this object's renderer material from a color index: 0 gives blue, 1 gives red, 2 gives
    /// green.
    /// </summary>
    public void swapMaterial(int col)
    {
        switch (col)
        {
            case 0:
                renderer.material = matBlue;
                break;
            case 1:
                renderer.material = matRed;
                break;
            case 2:
                renderer.material = matGreen;
                break;
			// Any other index, including negatives, falls back to blue, the same as 0.
			default:
				renderer.material = matBlue;
				break;
				
        }
    }
	public void Main()
	{
	
	}
	/// <summary>
	/// Unity serializes these public materials with the component.
	/// </summary>
	public Material matBlue;
	public Material matRed;
	public Material matGreen;
}
