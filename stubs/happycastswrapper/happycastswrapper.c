/*
 * Stand-in for the vendor's native casting library happycastswrapper.dll, built for Linux by the
 * test project. Screen capture and streaming to the box are a device's work and are not rebuilt:
 * it checks the cast code and keeps the cast, callback and volume state that HappyCast.cs uses.
 * Strings are UTF-16 and the BOOL is 4 bytes, as HappyCast.cs marshals them.
 */
#include <stdint.h>

typedef void (*fcb_func)(int status);

#define SUCCESS_MIRROR_OK 0
#define SUCCESS_IS_MIRRORING 1
#define ERROR_MIRROR_FAIL (-1)
#define ERROR_INVALID_CAST_CODE 221
#define ERROR_NOT_FOUND_EXTEND_SCREEN 501
#define ERROR_CAST_CODE_ERROR 507

static fcb_func callback;
static int mirroring;
static float volume = 1.0f;

void HS_AddHappycastCallback(fcb_func func)
{
    callback = func;
}

void HS_StopHappycast(void)
{
    mirroring = 0;
}

static int is_six_digits(const uint16_t *code)
{
    int length = 0;
    for (; code[length] != 0; length++)
    {
        if (code[length] < '0' || code[length] > '9')
        {
            return 0;
        }
    }
    return length == 6;
}

int HS_StartHappycastWithCode(int32_t bExScreen, const uint16_t *code, const uint16_t *user_id,
                              const uint16_t *host_addr, int host_port)
{
    if (code == 0 || code[0] == 0)
    {
        if (callback != 0)
        {
            callback(ERROR_CAST_CODE_ERROR);
        }
        return ERROR_MIRROR_FAIL;
    }
    if (!is_six_digits(code))
    {
        return ERROR_INVALID_CAST_CODE;
    }
    /* This machine has no second screen to extend to. */
    if (bExScreen)
    {
        return ERROR_NOT_FOUND_EXTEND_SCREEN;
    }
    if (mirroring)
    {
        return SUCCESS_IS_MIRRORING;
    }
    mirroring = 1;
    return SUCCESS_MIRROR_OK;
}

void HS_SetVolume(float vol)
{
    volume = vol;
}
