/*
 * Turns a Left or Right wind setting into a horizontal unit vector perpendicular to the
 * ball-to-target line.
 */
using UnityEngine;

public class WindUitl {
    public WindUitl() {
    }

    //向量方向
    public static Vector3 convertToWorldDirection(WindDirection wind, GameObject ball, GameObject target) {
        Vector3 BallToField = target.transform.position - ball.transform.position;

        Vector3 windDirection     = Vector3.zero;
        switch (wind) {
            case WindDirection.Right:
                // Swapping x and z with one sign flip turns the flat direction a quarter turn, so
                // ball-to-target (0,0,5) gives (1,0,0).
                windDirection = new Vector3(BallToField.z, 0, -BallToField.x).normalized;
                break;
            case WindDirection.Left:
                windDirection = new Vector3(-BallToField.z, 0, BallToField.x).normalized;
                break;
            // Any other wind value yields Vector3.zero.
            default:
                break;
        }

        return windDirection;
    }
}
