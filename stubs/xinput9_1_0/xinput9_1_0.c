/*
 * Stand-in for the Windows XInput runtime (xinput9_1_0.dll) and its gamepads, for machines
 * without XInput. It exports the four functions that XInputWrapper imports, with their Windows
 * signatures and return codes.
 *
 * The pads live in the folder named by the environment variable XINPUT_PADS: pad N (0 to 3) is
 * connected while a file padN is there, holding one line of integers:
 *   packet buttons leftTrigger rightTrigger leftX leftY rightX rightY headset [caps]
 * (buttons may be written as 0x...; headset is 0 or 1; the optional caps holds further capability
 * flags, such as 0x0001 force feedback or 0x0002 wireless, reported beside the voice flag). The
 * file is read at each call and its values are handed on unchanged. XInputSetState writes
 * "left right" into padN.vibration.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))
#define ERROR_SUCCESS 0
#define ERROR_DEVICE_NOT_CONNECTED 1167
#define MAX_PADS 4

typedef struct {
    uint16_t wButtons;
    uint8_t bLeftTrigger;
    uint8_t bRightTrigger;
    int16_t sThumbLX;
    int16_t sThumbLY;
    int16_t sThumbRX;
    int16_t sThumbRY;
} XINPUT_GAMEPAD;

typedef struct {
    uint32_t dwPacketNumber;
    XINPUT_GAMEPAD Gamepad;
} XINPUT_STATE;

typedef struct {
    uint16_t wLeftMotorSpeed;
    uint16_t wRightMotorSpeed;
} XINPUT_VIBRATION;

typedef struct {
    uint8_t Type;
    uint8_t SubType;
    uint16_t Flags;
    XINPUT_GAMEPAD Gamepad;
    XINPUT_VIBRATION Vibration;
} XINPUT_CAPABILITIES;

typedef struct {
    uint32_t Data1;
    uint16_t Data2;
    uint16_t Data3;
    uint8_t Data4[8];
} GUID;

typedef struct {
    uint32_t packet;
    XINPUT_GAMEPAD gamepad;
    int headset;
    uint16_t caps;
} PAD;

static int pad_path(uint32_t index, const char *suffix, char *path, size_t size)
{
    const char *folder = getenv("XINPUT_PADS");
    if (folder == NULL || index >= MAX_PADS)
        return 0;
    snprintf(path, size, "%s/pad%u%s", folder, (unsigned)index, suffix);
    return 1;
}

/* Reads padN; returns 0 when the pad is not connected. */
static int read_pad(uint32_t index, PAD *pad)
{
    char path[4096];
    long v[10] = {0};
    FILE *file;
    int i;
    if (!pad_path(index, "", path, sizeof path) || (file = fopen(path, "r")) == NULL)
        return 0;
    for (i = 0; i < 10 && fscanf(file, "%li", &v[i]) == 1; ++i)
        ;
    fclose(file);
    pad->packet = (uint32_t)v[0];
    pad->gamepad.wButtons = (uint16_t)v[1];
    pad->gamepad.bLeftTrigger = (uint8_t)v[2];
    pad->gamepad.bRightTrigger = (uint8_t)v[3];
    pad->gamepad.sThumbLX = (int16_t)v[4];
    pad->gamepad.sThumbLY = (int16_t)v[5];
    pad->gamepad.sThumbRX = (int16_t)v[6];
    pad->gamepad.sThumbRY = (int16_t)v[7];
    pad->headset = v[8] != 0;
    pad->caps = (uint16_t)v[9];
    return 1;
}

EXPORT uint32_t XInputGetState(uint32_t dwUserIndex, XINPUT_STATE *pState)
{
    PAD pad;
    if (!read_pad(dwUserIndex, &pad))
        return ERROR_DEVICE_NOT_CONNECTED;
    pState->dwPacketNumber = pad.packet;
    pState->Gamepad = pad.gamepad;
    return ERROR_SUCCESS;
}

EXPORT uint32_t XInputGetCapabilities(uint32_t dwUserIndex, uint32_t dwFlags, XINPUT_CAPABILITIES *pCapabilities)
{
    PAD pad;
    (void)dwFlags;
    if (!read_pad(dwUserIndex, &pad))
        return ERROR_DEVICE_NOT_CONNECTED;
    memset(pCapabilities, 0, sizeof *pCapabilities);
    pCapabilities->Type = 1;    /* gamepad */
    pCapabilities->SubType = 1; /* gamepad */
    pCapabilities->Flags = (uint16_t)((pad.headset ? 0x0004 : 0) | pad.caps);
    return ERROR_SUCCESS;
}

EXPORT uint32_t XInputSetState(uint32_t dwUserIndex, XINPUT_VIBRATION *pVibration)
{
    char path[4096];
    PAD pad;
    FILE *file;
    if (!read_pad(dwUserIndex, &pad) || !pad_path(dwUserIndex, ".vibration", path, sizeof path))
        return ERROR_DEVICE_NOT_CONNECTED;
    if ((file = fopen(path, "w")) == NULL)
        return ERROR_DEVICE_NOT_CONNECTED;
    fprintf(file, "%u %u\n", pVibration->wLeftMotorSpeed, pVibration->wRightMotorSpeed);
    fclose(file);
    return ERROR_SUCCESS;
}

/* With a headset, the listen (render) and voice (capture) devices get ids made from the pad index. */
EXPORT uint32_t XInputGetDSoundAudioDeviceGuids(uint32_t dwUserIndex, GUID *pDSoundRenderGuid, GUID *pDSoundCaptureGuid)
{
    PAD pad;
    if (!read_pad(dwUserIndex, &pad))
        return ERROR_DEVICE_NOT_CONNECTED;
    memset(pDSoundRenderGuid, 0, sizeof *pDSoundRenderGuid);
    memset(pDSoundCaptureGuid, 0, sizeof *pDSoundCaptureGuid);
    if (pad.headset) {
        pDSoundRenderGuid->Data1 = 0x100 + dwUserIndex;
        pDSoundCaptureGuid->Data1 = 0x200 + dwUserIndex;
    }
    return ERROR_SUCCESS;
}
