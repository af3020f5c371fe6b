/*
 * Shakes the main camera by flipping an offset back and forth about every 0.03 seconds of real
 * time for a set duration, with an optional linear fade. The static CameraShake finds or adds this
 * component on the main camera and calls Shake. Shake only arms the state; LateUpdate applies the
 * offset each frame and resets everything once the timer runs out. In backup mode the offset is
 * applied to a saved start position and the camera is put back there at the end; otherwise the
 * offset is added on top of the current position every frame.
 */
using UnityEngine;

public class CameraAnimation : MonoBehaviour
{
    public static void CameraShake(Vector3 distance, float time, bool is_attenuation)
    {
        CameraAnimation ca = Camera.main.GetComponent<CameraAnimation>();
        if (ca == null)
        {
            ca = Camera.main.gameObject.AddComponent<CameraAnimation>();
        }
        // Backup mode is chosen only when the UI manager's follow camera is disabled.
        ca.Shake(distance, time, is_attenuation, !Singleton<UIManager>.I.followCamera.isEnabled);
    }

    Transform myTransform;

    bool isPositive = false;
    bool isAttenuation;
    float shakeDuration = 0.0f;
    float shakeTimer = 0.0f;
    float shakeInvertTimer = 0.0f;
    Vector3 backupPosition = new Vector3();
    Vector3 shakeDistance = Vector3.zero;
    bool usebackupMode = false;

    public void Shake(Vector3 distance, float time, bool is_attenuation, bool useBackupPos)
    {
        myTransform = base.transform;
        isAttenuation = is_attenuation;

        // Half the given distance is used, so (0,2,0) swings the camera by plus or minus (0,1,0).
        shakeDistance = distance * 0.5f * 1.0f;

        shakeDuration = time;
        shakeTimer = time;
        shakeInvertTimer = 0.0f;
        usebackupMode = useBackupPos;

        if (useBackupPos)
        {
            backupPosition = myTransform.position;
        }
    }
    // Use this for initialization
    void Start()
    {
        return;
    }

    void LateUpdate()
    {
        if (shakeTimer > 0.0)
        {
            float distancePercentage = 1.0f;
            if (isAttenuation)
            {
                // With attenuation, the amplitude falls linearly with the remaining time; for
                // example, 0.25 s left of 0.5 s gives half the offset.
                distancePercentage = shakeTimer / shakeDuration;
            }
            if (usebackupMode)
            {
                myTransform.position = backupPosition + shakeDistance * distancePercentage * (isPositive ? 1.0f : -1.0f);
            }
            else
            {
                myTransform.position += shakeDistance * distancePercentage * (isPositive ? 1.0f : -1.0f);
            }

            if (shakeInvertTimer > 0.03f)
            {
                isPositive = !isPositive;
                shakeInvertTimer = 0.0f;
            }

            shakeInvertTimer += RealTime.deltaTime;
            shakeTimer -= RealTime.deltaTime;
        }
        else
        {
            shakeDistance = Vector3.zero;
            shakeDuration = 0.0f;
            shakeTimer = 0.0f;
            shakeInvertTimer = 0.0f;
            if (usebackupMode)
            {
                myTransform.position = backupPosition;
                usebackupMode = false;
            }
        }
    }
}
