/* Stand-in for WinINet's cookie store (wininet.dll), which Mono loads as libwininet.so from beside the exe.
 * InternetSetCookie keeps a cookie per host and path in this process; InternetGetCookie gives back the
 * cookies of a URL's host whose path the URL's path starts with, as "name=value; name=value". */
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

struct cookie {
    char *host, *path, *name, *value;
    struct cookie *next;
};

static struct cookie *cookies;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static char *copy(const char *start, size_t length)
{
    char *text = malloc(length + 1);
    memcpy(text, start, length);
    text[length] = 0;
    return text;
}

static char *trimmed(const char *start, const char *end)
{
    while (start < end && *start == ' ') start++;
    while (end > start && end[-1] == ' ') end--;
    return copy(start, end - start);
}

/* "http://host:port/path?query" -> host "host:port", path "/path" */
static void split_url(const char *url, char **host, char **path)
{
    const char *start = strstr(url, "://");
    start = start ? start + 3 : url;
    size_t host_length = strcspn(start, "/?#");
    *host = copy(start, host_length);
    const char *rest = start + host_length;
    *path = *rest == '/' ? copy(rest, strcspn(rest, "?#")) : copy("/", 1);
}

static void set_cookie(const char *host, const char *path, char *name, char *value)
{
    for (struct cookie *c = cookies; c; c = c->next)
        if (!strcmp(c->host, host) && !strcmp(c->path, path) && !strcmp(c->name, name)) {
            free(c->value);
            c->value = value;
            free(name);
            return;
        }
    struct cookie *c = malloc(sizeof *c);
    c->host = strdup(host);
    c->path = strdup(path);
    c->name = name;
    c->value = value;
    c->next = cookies;
    cookies = c;
}

/* data is "value[; attributes]" when name is given, else a Set-Cookie header: "name=value[; attributes]".
 * Of the attributes only path is kept; without it the cookie belongs to the whole host. */
int InternetSetCookie(const char *url, const char *name, const char *data)
{
    if (!url || !data)
        return 0;
    char *host, *url_path;
    split_url(url, &host, &url_path);
    const char *end = data + strcspn(data, ";");
    char *cookie_name, *value;
    if (name) {
        cookie_name = strdup(name);
        value = trimmed(data, end);
    } else {
        const char *equals = memchr(data, '=', end - data);
        if (!equals) {
            free(host);
            free(url_path);
            return 0;
        }
        cookie_name = trimmed(data, equals);
        value = trimmed(equals + 1, end);
    }
    char *path = strdup("/");
    for (const char *attribute = end; *attribute == ';'; attribute = end) {
        attribute++;
        end = attribute + strcspn(attribute, ";");
        while (*attribute == ' ') attribute++;
        if (!strncasecmp(attribute, "path=", 5)) {
            free(path);
            path = trimmed(attribute + 5, end);
        }
    }
    pthread_mutex_lock(&lock);
    set_cookie(host, path, cookie_name, value);
    pthread_mutex_unlock(&lock);
    free(host);
    free(url_path);
    free(path);
    return 1;
}

int InternetSetCookieA(const char *url, const char *name, const char *data)
{
    return InternetSetCookie(url, name, data);
}

/* Writes the cookies into data; when data is NULL or *size too small, *size is set to the length needed
 * (with the terminating zero) and 0 is returned. No cookie for the URL also returns 0. */
int InternetGetCookie(const char *url, const char *name, char *data, unsigned int *size)
{
    char *host, *path;
    split_url(url, &host, &path);
    size_t length = 0, capacity = 256;
    char *result = malloc(capacity);
    result[0] = 0;
    pthread_mutex_lock(&lock);
    for (struct cookie *c = cookies; c; c = c->next) {
        if (strcmp(c->host, host) || strncmp(c->path, path, strlen(c->path)) || (name && strcmp(c->name, name)))
            continue;
        size_t needed = length + strlen(c->name) + strlen(c->value) + 4;
        if (needed > capacity)
            result = realloc(result, capacity = needed * 2);
        length += sprintf(result + length, "%s%s=%s", length ? "; " : "", c->name, c->value);
    }
    pthread_mutex_unlock(&lock);
    int found = length > 0;
    if (found && data && *size > length)
        strcpy(data, result);
    else
        found = 0;
    *size = length + 1;
    free(result);
    free(host);
    free(path);
    return found;
}

int InternetGetCookieA(const char *url, const char *name, char *data, unsigned int *size)
{
    return InternetGetCookie(url, name, data, size);
}
