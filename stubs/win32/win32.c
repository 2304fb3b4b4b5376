/* Stand-in for the Windows DLLs that PluginHelpers calls, for Mono on Linux
 * (built into libwin32.so, mapped by PluginHelpers.dll.config):
 * KERNEL32's EncodePointer and DecodePointer, MSVCR100's operator new and
 * delete and _cexit, SHLWAPI's ColorRGBToHLS and ColorHLSToRGB. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <time.h>
#include <unistd.h>

typedef unsigned short WORD;
typedef uint32_t COLORREF; /* 0x00BBGGRR */

#define HLSMAX 240
#define RGBMAX 255

/* KERNEL32: a pointer mixed with a secret of this process, and back. */
static uintptr_t secret;

__attribute__((constructor)) static void make_secret(void) {
    secret = ((uintptr_t)time(NULL) * 2654435761u) ^ ((uintptr_t)getpid() << 20) ^ (uintptr_t)&secret;
    secret |= 1; /* never zero, so that an encoded NULL is not NULL */
}

void *EncodePointer(void *ptr) { return (void *)((uintptr_t)ptr ^ secret); }

void *DecodePointer(void *ptr) { return (void *)((uintptr_t)ptr ^ secret); }

/* MSVCR100: operator new (??2@YAPAXI@Z), operator delete (??3@YAXPAX@Z), _cexit. */
void *operator_new(unsigned int size) { return malloc(size ? size : 1); }

void operator_delete(void *ptr) { free(ptr); }

void _cexit(void) { fflush(NULL); }

/* SHLWAPI: COLORREF to hue, luminance and saturation on the 0..240 scale, and back. */
void ColorRGBToHLS(COLORREF rgb, WORD *hue, WORD *luminance, WORD *saturation) {
    int r = rgb & 0xFF, g = (rgb >> 8) & 0xFF, b = (rgb >> 16) & 0xFF;
    int max = r > g ? (r > b ? r : b) : (g > b ? g : b);
    int min = r < g ? (r < b ? r : b) : (g < b ? g : b);
    int sum = max + min, range = max - min, h;

    *luminance = (WORD)((sum * HLSMAX + RGBMAX) / (2 * RGBMAX));
    if (range == 0) { /* a grey: no saturation, hue undefined */
        *saturation = 0;
        *hue = HLSMAX * 2 / 3;
        return;
    }
    if (*luminance <= HLSMAX / 2)
        *saturation = (WORD)((range * HLSMAX + sum / 2) / sum);
    else
        *saturation = (WORD)((range * HLSMAX + (2 * RGBMAX - sum) / 2) / (2 * RGBMAX - sum));

    /* how far each channel falls below the largest, in sixths of the hue circle */
    int dr = ((max - r) * (HLSMAX / 6) + range / 2) / range;
    int dg = ((max - g) * (HLSMAX / 6) + range / 2) / range;
    int db = ((max - b) * (HLSMAX / 6) + range / 2) / range;
    if (r == max)
        h = db - dg;
    else if (g == max)
        h = HLSMAX / 3 + dr - db;
    else
        h = 2 * HLSMAX / 3 + dg - dr;
    if (h < 0)
        h += HLSMAX;
    if (h > HLSMAX)
        h -= HLSMAX;
    *hue = (WORD)h;
}

/* one channel's value between low and high at a point of the hue circle */
static int channel(int low, int high, int hue) {
    if (hue < 0)
        hue += HLSMAX;
    if (hue > HLSMAX)
        hue -= HLSMAX;
    if (hue < HLSMAX / 6)
        return low + ((high - low) * hue + HLSMAX / 12) / (HLSMAX / 6);
    if (hue < HLSMAX / 2)
        return high;
    if (hue < HLSMAX * 2 / 3)
        return low + ((high - low) * (HLSMAX * 2 / 3 - hue) + HLSMAX / 12) / (HLSMAX / 6);
    return low;
}

static int to_rgb(int value) { return (value * RGBMAX + HLSMAX / 2) / HLSMAX; }

COLORREF ColorHLSToRGB(WORD hue, WORD luminance, WORD saturation) {
    int r, g, b;
    if (saturation == 0) {
        r = g = b = luminance * RGBMAX / HLSMAX;
    } else {
        int high = luminance <= HLSMAX / 2
            ? (luminance * (HLSMAX + saturation) + HLSMAX / 2) / HLSMAX
            : luminance + saturation - (luminance * saturation + HLSMAX / 2) / HLSMAX;
        int low = 2 * luminance - high;
        r = to_rgb(channel(low, high, hue + HLSMAX / 3));
        g = to_rgb(channel(low, high, hue));
        b = to_rgb(channel(low, high, hue - HLSMAX / 3));
    }
    return (COLORREF)(r | (g << 8) | (b << 16));
}
