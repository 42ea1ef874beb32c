/*
 * 代替部品: shlwapi.dll (Windows のシェル API) のうち ZenvaRel が呼ぶ二つ。
 * libshlwapi.so として実行ファイルの横に置くと Mono が DllImport("shlwapi.dll") で見つける。
 *  - StrCmpLogicalW: エクスプローラーの並び順。数字の並びは値で、文字は大文字小文字を区別せず比べる。
 *    (CharSet.Unicode: UTF-16)
 *  - PathCombine: 基準フォルダ + 相対パス。"." と ".." を解決し、区切りは '/' にする。
 *    (CharSet.Auto: Mono では UTF-8 の char*)
 */
#include <stdint.h>
#include <stdio.h>
#include <string.h>

typedef uint16_t wchar16;

static wchar16 fold(wchar16 c)
{
    return (c >= 'A' && c <= 'Z') ? (wchar16)(c - 'A' + 'a') : c;
}

static int is_digit(wchar16 c)
{
    return c >= '0' && c <= '9';
}

int StrCmpLogicalW(const wchar16 *a, const wchar16 *b)
{
    while (*a && *b) {
        if (is_digit(*a) && is_digit(*b)) {
            /* 先頭の 0 を飛ばし、桁数、次に各桁で比べる */
            while (*a == '0') a++;
            while (*b == '0') b++;
            const wchar16 *ea = a, *eb = b;
            while (is_digit(*ea)) ea++;
            while (is_digit(*eb)) eb++;
            if (ea - a != eb - b) return (ea - a) < (eb - b) ? -1 : 1;
            for (; a < ea; a++, b++) {
                if (*a != *b) return *a < *b ? -1 : 1;
            }
            continue;
        }
        wchar16 ca = fold(*a), cb = fold(*b);
        if (ca != cb) return ca < cb ? -1 : 1;
        a++;
        b++;
    }
    if (*a) return 1;
    if (*b) return -1;
    return 0;
}

static int is_sep(char c)
{
    return c == '/' || c == '\\';
}

char *PathCombine(char *dest, const char *dir, const char *file)
{
    char joined[4096];
    size_t segs[512];
    int depth = 0;

    if (!dest || (!dir && !file)) return NULL;
    if (file && (is_sep(file[0]) || (file[0] && file[1] == ':') || !dir || !dir[0])) {
        snprintf(joined, sizeof joined, "%s", file);
    } else if (file && file[0]) {
        snprintf(joined, sizeof joined, "%s/%s", dir, file);
    } else {
        snprintf(joined, sizeof joined, "%s", dir);
    }

    /* 区切りごとに "." を捨て ".." でひとつ戻る */
    size_t out = 0;
    int rooted = is_sep(joined[0]);
    if (rooted) dest[out++] = '/';
    const char *p = joined;
    while (*p) {
        while (is_sep(*p)) p++;
        const char *s = p;
        while (*p && !is_sep(*p)) p++;
        size_t len = (size_t)(p - s);
        if (len == 0 || (len == 1 && s[0] == '.')) continue;
        if (len == 2 && s[0] == '.' && s[1] == '.') {
            if (depth > 0) out = segs[--depth];
            continue;
        }
        segs[depth++] = out;
        if (out > (size_t)rooted) dest[out++] = '/';
        memcpy(dest + out, s, len);
        out += len;
    }
    dest[out] = '\0';
    return dest;
}
