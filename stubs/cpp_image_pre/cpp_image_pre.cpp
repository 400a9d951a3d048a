// Replacement for cpp_image_pre.dll, the native image library that src/Image_Preprocessing.cs
// calls through DllImport and that can't be had. Written from those callers, with only the
// functions Image_Preprocessing's methods call; the work is done with OpenCV (Debian's core and
// imgproc packages) where OpenCV has the operation, in plain C++ where it doesn't.
// src/ReaderConfig.csproj builds it as libcpp_image_pre.so; the dllmap in src/App.config maps
// cpp_image_pre.dll to it for Mono.
//
// Images are 8-bit gray, one byte per pixel. Calls that take no size work on the full camera
// frame, 2448 x 2048, in row order. Calls that take an encoded image get a whole BMP file.
// Memory handed out through dest is malloc'd and freed by Free_Memory. Get_Str hands back the
// text the last call that reports something left (matrix, blob list, group count, level).
#include <opencv2/core.hpp>
#include <opencv2/imgproc.hpp>
#include <algorithm>
#include <atomic>
#include <cmath>
#include <cstdint>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <mutex>
#include <string>
#include <vector>

using namespace cv;

namespace {

const int FRAME_W = 2448, FRAME_H = 2048, FRAME_N = FRAME_W * FRAME_H;
// Groups and positions per group in Get_Max_Info3's result (UserControl_Flow's MAX_ROI and
// MAX_DEFECTS): 20 x (area, width, height, count, 99 x (x1, y1, x2, y2)) = 8000 ints.
const int MAX_GROUPS = 20, MAX_POS = 99, GROUP_INTS = 4 + 4 * MAX_POS;
// The longest text Get_Str writes (plus its NUL): a StringBuilder of capacity 1024 holds it.
const size_t STR_MAX = 1023;

std::atomic<int> busy(0);
struct Busy { Busy() { ++busy; } ~Busy() { --busy; } };

std::mutex str_lock;
std::string last_str;

void set_str(const std::string& s)
{
    std::lock_guard<std::mutex> g(str_lock);
    last_str = s.substr(0, STR_MAX);
}

void put_str(char* dst, const std::string& s)
{
    size_t n = std::min(s.size(), STR_MAX);
    memcpy(dst, s.data(), n);
    dst[n] = 0;
}

int odd(int n) { return n < 1 ? 1 : (n | 1); }

Mat gray(void* p, int w, int h, int step) { return Mat(h, w, CV_8UC1, p, (size_t)step); }
Mat frame(void* p) { return Mat(FRAME_H, FRAME_W, CV_8UC1, p); }

// A BMP file (8-bit paletted, 24 or 32 bit) as gray. Returns false on anything else.
bool decode_bmp(const uint8_t* b, int w, int h, Mat& out)
{
    auto u16 = [&](int o) { return (int)(b[o] | b[o + 1] << 8); };
    auto i32 = [&](int o) { return (int32_t)(b[o] | b[o + 1] << 8 | b[o + 2] << 16 | (uint32_t)b[o + 3] << 24); };
    if (b[0] != 'B' || b[1] != 'M') return false;
    int off = i32(10), bw = i32(18), bh = i32(22), bpp = u16(28);
    const uint8_t* pal = b + 14 + i32(14);
    bool bottom_up = bh > 0;
    bh = std::abs(bh);
    if (bw != w || bh != h || (bpp != 8 && bpp != 24 && bpp != 32)) return false;
    size_t stride = ((size_t)bw * bpp + 31) / 32 * 4;
    out.create(h, w, CV_8UC1);
    for (int y = 0; y < h; y++) {
        const uint8_t* row = b + off + stride * (bottom_up ? h - 1 - y : y);
        uint8_t* o = out.ptr<uint8_t>(y);
        for (int x = 0; x < w; x++) {
            const uint8_t* px = bpp == 8 ? pal + 4 * row[x] : row + x * (bpp / 8);
            o[x] = (uint8_t)((px[2] * 299 + px[1] * 587 + px[0] * 114) / 1000);
        }
    }
    return true;
}

int hand_out(const Mat& m, void** dest, int* dest_len)
{
    *dest_len = (int)m.total();
    *dest = malloc(m.total());
    m.copyTo(Mat(m.rows, m.cols, CV_8UC1, *dest));
    return 0;
}

struct Blob { int area, x, y, w, h; };

// Bright (>= 128) 8-connected blobs inside the ROI of a full frame, in frame coordinates. The
// ROI is cut to the frame; work receives the ROI's binary image.
std::vector<Blob> find_blobs(uint8_t* data, uint8_t* work, int rx, int ry, int rw, int rh)
{
    std::vector<Blob> blobs;
    Rect roi = Rect(rx, ry, rw, rh) & Rect(0, 0, FRAME_W, FRAME_H);
    if (roi.empty()) return blobs;
    Mat bin(roi.height, roi.width, CV_8UC1, work);
    threshold(frame(data)(roi), bin, 127, 255, THRESH_BINARY);
    Mat labels, stats, centroids;
    int n = connectedComponentsWithStats(bin, labels, stats, centroids, 8, CV_32S);
    for (int i = 1; i < n; i++) {
        const int* s = stats.ptr<int>(i);
        blobs.push_back({ s[CC_STAT_AREA], s[CC_STAT_LEFT] + roi.x, s[CC_STAT_TOP] + roi.y, s[CC_STAT_WIDTH], s[CC_STAT_HEIGHT] });
    }
    std::sort(blobs.begin(), blobs.end(), [](const Blob& a, const Blob& b) { return a.area > b.area; });
    return blobs;
}

bool near(int v, int ref, int rate) { return std::abs(v - ref) * 100 <= ref * rate; }

Mat homography(int x1, int y1, int x2, int y2, int x3, int y3, int x4, int y4,
               int x5, int y5, int x6, int y6, int x7, int y7, int x8, int y8)
{
    Point2f from[4] = { Point2f(x1, y1), Point2f(x2, y2), Point2f(x3, y3), Point2f(x4, y4) };
    Point2f to[4] = { Point2f(x5, y5), Point2f(x6, y6), Point2f(x7, y7), Point2f(x8, y8) };
    return getPerspectiveTransform(from, to);
}

std::string mat_text(const Mat& m)
{
    std::string s;
    char buf[32];
    for (int i = 0; i < 9; i++) {
        snprintf(buf, sizeof buf, i ? ",%.9g" : "%.9g", m.at<double>(i / 3, i % 3));
        s += buf;
    }
    return s;
}

void warp(uint8_t* data, int w, int h, const Mat& m)
{
    Mat img = gray(data, w, h, w), out;
    warpPerspective(img, out, m, img.size(), INTER_LINEAR, BORDER_CONSTANT, Scalar(0));
    out.copyTo(img);
}

// The 3x3, 5x5, cross and two-pixel kernels of the numbered filters.
Mat kernel(int code)
{
    switch (code) {
    case 4: return getStructuringElement(MORPH_CROSS, Size(3, 3));
    case 9: return Mat::ones(3, 3, CV_8U);
    case 25: return Mat::ones(5, 5, CV_8U);
    case 'w': return Mat::ones(1, 2, CV_8U);
    default: return Mat::ones(2, 1, CV_8U);
    }
}

int morph(bool dilation, int code, uint8_t* dst, int dld, uint8_t* src, int sld, int w, int h)
{
    Busy b;
    Mat k = kernel(code);
    Point anchor = code == 'w' || code == 'h' ? Point(0, 0) : Point(-1, -1);
    if (dilation) dilate(gray(src, w, h, sld), gray(dst, w, h, dld), k, anchor);
    else erode(gray(src, w, h, sld), gray(dst, w, h, dld), k, anchor);
    return 0;
}

// The eight tone tables of Img_LutTrans0..7: 0 negative; 1-3 gamma 1/1.5, 1/2, 1/3 (brighter);
// 4-6 gamma 1.5, 2, 3 (darker); 7 contrast doubled around 128.
int lut(int n, uint8_t* dst, int dld, uint8_t* src, int sld, int w, int h)
{
    Busy b;
    static const double gammas[] = { 0, 1 / 1.5, 0.5, 1 / 3.0, 1.5, 2, 3 };
    Mat table(1, 256, CV_8U);
    for (int i = 0; i < 256; i++) {
        double v = n == 0 ? 255 - i : n == 7 ? (i - 128) * 2 + 128 : 255 * std::pow(i / 255.0, gammas[n]);
        table.at<uint8_t>(i) = saturate_cast<uint8_t>(v);
    }
    LUT(gray(src, w, h, sld), table, gray(dst, w, h, dld));
    return 0;
}

int med3(int a, int b, int c) { return std::max(std::min(a, b), std::min(std::max(a, b), c)); }

} // namespace

#define EXPORT extern "C" __attribute__((visibility("default")))
#define FILTER(name) EXPORT int name(uint8_t* dst, int dLineDelta, uint8_t* src, int sLineDelta, int Width, int Height)

// In place: pixels within [min_val, max_val] become 255, the others 0.
EXPORT int Img_Threshold_Fix(uint8_t* data, int width, int height, int min_val, int max_val)
{
    Busy b;
    Mat img = gray(data, width, height, width), out;
    inRange(img, Scalar(min_val), Scalar(max_val), out);
    out.copyTo(img);
    return 0;
}

// In place: after a blur_size box blur (<= 1: none), a pixel becomes 255 where it is brighter
// than the mean of the threshold x threshold block around it (odd, at least 3), else 0.
EXPORT int Img_Threshold_Adaptive(uint8_t* data, int width, int height, int threshold, int blur_size)
{
    Busy b;
    Mat img = gray(data, width, height, width), src = img.clone(), out;
    if (blur_size > 1) blur(src, src, Size(odd(blur_size), odd(blur_size)), Point(-1, -1), BORDER_REPLICATE);
    adaptiveThreshold(src, out, 255, ADAPTIVE_THRESH_MEAN_C, THRESH_BINARY, std::max(3, odd(threshold)), 0);
    out.copyTo(img);
    return 0;
}

// data2 = data - sub_coef % of its blur_size box blur (the slow background) + sub_offset.
EXPORT int Surface_Filter(uint8_t* data, uint8_t* data2, int blur_size, int img_w, int img_h, int sub_coef, int sub_offset)
{
    Busy b;
    Mat src = gray(data, img_w, img_h, img_w), bg;
    blur(src, bg, Size(odd(blur_size), odd(blur_size)), Point(-1, -1), BORDER_REPLICATE);
    addWeighted(src, 1.0, bg, -sub_coef / 100.0, sub_offset, gray(data2, img_w, img_h, img_w));
    return 0;
}

// The largest bright blob in the ROI of a full frame: ret_val[0..2] = area, width, height (0 when
// there is none). data2 is the scratch frame. Returns the number of blobs.
EXPORT int Get_Max_Info(uint8_t* data, uint8_t* data2, int roi_x, int roi_y, int roi_w, int roi_h, int* ret_val)
{
    Busy b;
    std::vector<Blob> blobs = find_blobs(data, data2, roi_x, roi_y, roi_w, roi_h);
    Blob top = blobs.empty() ? Blob{ 0, 0, 0, 0, 0 } : blobs[0];
    ret_val[0] = top.area;
    ret_val[1] = top.w;
    ret_val[2] = top.h;
    set_str("blobs=" + std::to_string(blobs.size()));
    return (int)blobs.size();
}

// The bright blobs in the ROI of a full frame, put into groups of like size: taking the blobs
// from the largest, each one not yet grouped starts a group, and every other ungrouped blob
// whose area (is_area), width (is_width) and height (is_height), of those switched on, lie
// within rate % of the first one's joins it. A group with fewer than want_to_detect blobs is
// dropped. Per group (at most 20), ret_val gets the first blob's area, width and height, the
// count, then x1, y1, x2, y2 (x2, y2 exclusive) of up to 99 of its blobs; after the last group
// a group with count 0. Returns the number of groups.
EXPORT int Get_Max_Info3(uint8_t* data, uint8_t* data2, int roi_x, int roi_y, int roi_w, int roi_h, int* ret_val,
                         int want_to_detect, int rate, int is_area, int is_width, int is_height)
{
    Busy b;
    std::vector<Blob> blobs = find_blobs(data, data2, roi_x, roi_y, roi_w, roi_h);
    std::vector<bool> taken(blobs.size());
    int groups = 0;
    for (size_t i = 0; i < blobs.size() && groups < MAX_GROUPS; i++) {
        if (taken[i]) continue;
        const Blob& s = blobs[i];
        std::vector<const Blob*> members;
        for (size_t j = i; j < blobs.size(); j++) {
            const Blob& o = blobs[j];
            if (taken[j] || (is_area && !near(o.area, s.area, rate)) || (is_width && !near(o.w, s.w, rate))
                || (is_height && !near(o.h, s.h, rate))) continue;
            taken[j] = true;
            members.push_back(&o);
        }
        if ((int)members.size() < want_to_detect) continue;
        int* g = ret_val + groups++ * GROUP_INTS;
        std::fill(g, g + GROUP_INTS, 0);
        g[0] = s.area; g[1] = s.w; g[2] = s.h; g[3] = (int)members.size();
        for (int k = 0; k < (int)members.size() && k < MAX_POS; k++) {
            const Blob& m = *members[k];
            int* p = g + 4 + 4 * k;
            p[0] = m.x; p[1] = m.y; p[2] = m.x + m.w; p[3] = m.y + m.h;
        }
    }
    if (groups < MAX_GROUPS) std::fill(ret_val + groups * GROUP_INTS, ret_val + groups * GROUP_INTS + 4, 0);
    set_str("groups=" + std::to_string(groups));
    return groups;
}

// Creates a shading filter from a full frame of an even target: the frame blurred by
// blur_x x blur_y is its lighting, and the level there at (center_x, center_y) is the aim.
// data_low gets what to add where the lighting is below the aim, data_high what to take off
// where it is above. The filter held before is first copied to the _prev buffers.
EXPORT void Shading_Create_Filter(uint8_t* data, uint8_t* data_low, uint8_t* data_high, uint8_t* data_low_prev,
                                  uint8_t* data_high_prev, int blur_x, int blur_y, int center_x, int center_y)
{
    Busy b;
    memcpy(data_low_prev, data_low, FRAME_N);
    memcpy(data_high_prev, data_high, FRAME_N);
    Mat light;
    blur(frame(data), light, Size(odd(blur_x), odd(blur_y)), Point(-1, -1), BORDER_REPLICATE);
    int aim = light.at<uint8_t>(std::min(std::max(center_y, 0), FRAME_H - 1), std::min(std::max(center_x, 0), FRAME_W - 1));
    subtract(Scalar(aim), light, frame(data_low));
    subtract(light, Scalar(aim), frame(data_high));
    set_str("level=" + std::to_string(aim));
}

// img_debug = data + data_low - data_high, for full frames.
EXPORT void Shading_Apply_Filter(uint8_t* data, uint8_t* img_debug, uint8_t* data_low, uint8_t* data_high)
{
    Busy b;
    Mat up;
    add(frame(data), frame(data_low), up);
    subtract(up, frame(data_high), frame(img_debug));
}

// savearea = data_low followed by data_high (two full frames).
EXPORT void Shading_Save_Filter(uint8_t* data_low, uint8_t* data_high, uint8_t* savearea)
{
    Busy b;
    memcpy(savearea, data_low, FRAME_N);
    memcpy(savearea + FRAME_N, data_high, FRAME_N);
}

// Keeps the bright (>= 128) blobs of an encoded image whose area, width and height lie within the
// limits; dest gets them white on black (width x height bytes), Get_Str one "x,y,w,h,area" line
// each. Returns the number kept, -1 for an image it can't read.
EXPORT int Img_Blob_Analysis(uint8_t* data, int width, int height, int min_area, int max_area, int min_w, int max_w,
                             int min_h, int max_h, void** dest, int* dest_len)
{
    Busy b;
    Mat img, bin, labels, stats, centroids;
    if (!decode_bmp(data, width, height, img)) return -1;
    threshold(img, bin, 127, 255, THRESH_BINARY);
    int n = connectedComponentsWithStats(bin, labels, stats, centroids, 8, CV_32S);
    Mat out = Mat::zeros(img.size(), CV_8UC1);
    std::string text;
    int kept = 0;
    for (int i = 1; i < n; i++) {
        const int* s = stats.ptr<int>(i);
        if (s[CC_STAT_AREA] < min_area || s[CC_STAT_AREA] > max_area || s[CC_STAT_WIDTH] < min_w
            || s[CC_STAT_WIDTH] > max_w || s[CC_STAT_HEIGHT] < min_h || s[CC_STAT_HEIGHT] > max_h) continue;
        out.setTo(255, labels == i);
        kept++;
        char line[80];
        snprintf(line, sizeof line, "%d,%d,%d,%d,%d\n", s[CC_STAT_LEFT], s[CC_STAT_TOP], s[CC_STAT_WIDTH],
                 s[CC_STAT_HEIGHT], s[CC_STAT_AREA]);
        text += line;
    }
    set_str(text);
    return hand_out(out, dest, dest_len) == 0 ? kept : -1;
}

// dest = the negative of an encoded image.
EXPORT int Img_Black_White_Inv(uint8_t* data, int width, int height, void** dest, int* dest_len)
{
    Busy b;
    Mat img;
    if (!decode_bmp(data, width, height, img)) return -1;
    return hand_out(255 - img, dest, dest_len);
}

// dest = an encoded image under an x_size x y_size box blur.
EXPORT int Img_Blur(uint8_t* data, int width, int height, int x_size, int y_size, void** dest, int* dest_len)
{
    Busy b;
    Mat img, out;
    if (!decode_bmp(data, width, height, img)) return -1;
    blur(img, out, Size(std::max(1, x_size), std::max(1, y_size)));
    return hand_out(out, dest, dest_len);
}

// dest = an encoded image eroded num times with an x_size x y_size rectangle.
EXPORT int Img_Erode(uint8_t* data, int width, int height, int x_size, int y_size, int num, void** dest, int* dest_len)
{
    Busy b;
    Mat img, out;
    if (!decode_bmp(data, width, height, img)) return -1;
    erode(img, out, Mat::ones(std::max(1, y_size), std::max(1, x_size), CV_8U), Point(-1, -1), std::max(1, num));
    return hand_out(out, dest, dest_len);
}

// dest = an encoded image dilated num times with an x_size x y_size rectangle.
EXPORT int Img_Dilate(uint8_t* data, int width, int height, int x_size, int y_size, int num, void** dest, int* dest_len)
{
    Busy b;
    Mat img, out;
    if (!decode_bmp(data, width, height, img)) return -1;
    dilate(img, out, Mat::ones(std::max(1, y_size), std::max(1, x_size), CV_8U), Point(-1, -1), std::max(1, num));
    return hand_out(out, dest, dest_len);
}

// In place: the perspective transform that takes points 1-4 to points 5-8 (trapezoid
// correction); what falls outside the image becomes black.
EXPORT int Img_Homography(uint8_t* data, int width, int height, int x1, int y1, int x2, int y2, int x3, int y3, int x4,
                          int y4, int x5, int y5, int x6, int y6, int x7, int y7, int x8, int y8)
{
    Busy b;
    Mat m = homography(x1, y1, x2, y2, x3, y3, x4, y4, x5, y5, x6, y6, x7, y7, x8, y8);
    warp(data, width, height, m);
    set_str(mat_text(m));
    return 0;
}

// str = the matrix of that transform, its nine values row by row, separated by commas.
EXPORT int Img_Homography_Create_Mat(int x1, int y1, int x2, int y2, int x3, int y3, int x4, int y4, int x5, int y5,
                                     int x6, int y6, int x7, int y7, int x8, int y8, char* str)
{
    Busy b;
    std::string text = mat_text(homography(x1, y1, x2, y2, x3, y3, x4, y4, x5, y5, x6, y6, x7, y7, x8, y8));
    put_str(str, text);
    set_str(text);
    return 0;
}

// In place: the perspective transform with the matrix p1..p9 (row by row).
EXPORT int Img_Homography_From_Mat(uint8_t* data, int width, int height, float p1, float p2, float p3, float p4,
                                   float p5, float p6, float p7, float p8, float p9)
{
    Busy b;
    warp(data, width, height, (Mat_<double>(3, 3) << p1, p2, p3, p4, p5, p6, p7, p8, p9));
    return 0;
}

EXPORT void Free_Memory(void** ptr)
{
    free(*ptr);
    *ptr = nullptr;
}

EXPORT void Get_Str(char* str)
{
    std::lock_guard<std::mutex> g(str_lock);
    put_str(str, last_str);
}

// Whether a call of this library is running (BOOL, as the DllImport's bool return expects).
EXPORT int IS_PROCESSING() { return busy > 0; }

// The numbered filters of Image_Preprocessing.Img_Proc: dst and src are Width x Height images
// whose rows start dLineDelta and sLineDelta bytes apart.
FILTER(Img_None) { Busy b; gray(src, Width, Height, sLineDelta).copyTo(gray(dst, Width, Height, dLineDelta)); return 0; }
FILTER(Img_Erode4) { return morph(false, 4, dst, dLineDelta, src, sLineDelta, Width, Height); }
FILTER(Img_Erode9) { return morph(false, 9, dst, dLineDelta, src, sLineDelta, Width, Height); }
FILTER(Img_Erode25) { return morph(false, 25, dst, dLineDelta, src, sLineDelta, Width, Height); }
FILTER(Img_Erode2w) { return morph(false, 'w', dst, dLineDelta, src, sLineDelta, Width, Height); }
FILTER(Img_Erode2h) { return morph(false, 'h', dst, dLineDelta, src, sLineDelta, Width, Height); }
FILTER(Img_Dilate4) { return morph(true, 4, dst, dLineDelta, src, sLineDelta, Width, Height); }
FILTER(Img_Dilate9) { return morph(true, 9, dst, dLineDelta, src, sLineDelta, Width, Height); }
FILTER(Img_Dilate25) { return morph(true, 25, dst, dLineDelta, src, sLineDelta, Width, Height); }
FILTER(Img_Dilate2w) { return morph(true, 'w', dst, dLineDelta, src, sLineDelta, Width, Height); }
FILTER(Img_Dilate2h) { return morph(true, 'h', dst, dLineDelta, src, sLineDelta, Width, Height); }
FILTER(Img_LutTrans0) { return lut(0, dst, dLineDelta, src, sLineDelta, Width, Height); }
FILTER(Img_LutTrans1) { return lut(1, dst, dLineDelta, src, sLineDelta, Width, Height); }
FILTER(Img_LutTrans2) { return lut(2, dst, dLineDelta, src, sLineDelta, Width, Height); }
FILTER(Img_LutTrans3) { return lut(3, dst, dLineDelta, src, sLineDelta, Width, Height); }
FILTER(Img_LutTrans4) { return lut(4, dst, dLineDelta, src, sLineDelta, Width, Height); }
FILTER(Img_LutTrans5) { return lut(5, dst, dLineDelta, src, sLineDelta, Width, Height); }
FILTER(Img_LutTrans6) { return lut(6, dst, dLineDelta, src, sLineDelta, Width, Height); }
FILTER(Img_LutTrans7) { return lut(7, dst, dLineDelta, src, sLineDelta, Width, Height); }

// 3 x 3 mean.
FILTER(Img_LowPass9)
{
    Busy b;
    blur(gray(src, Width, Height, sLineDelta), gray(dst, Width, Height, dLineDelta), Size(3, 3));
    return 0;
}

// 3 x 3 median.
FILTER(Img_Median9)
{
    Busy b;
    medianBlur(gray(src, Width, Height, sLineDelta), gray(dst, Width, Height, dLineDelta), 3);
    return 0;
}

// The cheaper 3 x 3 pseudo-median: the median of the three row medians. Edge pixels are copied.
FILTER(Img_FastMedian9)
{
    Busy b;
    Mat s = gray(src, Width, Height, sLineDelta), d = gray(dst, Width, Height, dLineDelta);
    s.copyTo(d);
    for (int y = 1; y < Height - 1; y++) {
        const uint8_t *u = s.ptr<uint8_t>(y - 1), *c = s.ptr<uint8_t>(y), *l = s.ptr<uint8_t>(y + 1);
        uint8_t* o = d.ptr<uint8_t>(y);
        for (int x = 1; x < Width - 1; x++)
            o[x] = (uint8_t)med3(med3(u[x - 1], u[x], u[x + 1]), med3(c[x - 1], c[x], c[x + 1]), med3(l[x - 1], l[x], l[x + 1]));
    }
    return 0;
}

// Half size into the top-left quarter of dst (the rest black): every second pixel ...
FILTER(Img_DownSizeSampling)
{
    Busy b;
    Mat d = gray(dst, Width, Height, dLineDelta);
    Mat half = gray(src, Width, Height, sLineDelta).clone();
    d.setTo(0);
    resize(half, d(Rect(0, 0, Width / 2, Height / 2)), Size(Width / 2, Height / 2), 0, 0, INTER_NEAREST);
    return 0;
}

// ... or the mean of each 2 x 2 block.
FILTER(Img_DownSizeAveraging)
{
    Busy b;
    Mat d = gray(dst, Width, Height, dLineDelta);
    Mat whole = gray(src, Width, Height, sLineDelta).clone();
    d.setTo(0);
    resize(whole, d(Rect(0, 0, Width / 2, Height / 2)), Size(Width / 2, Height / 2), 0, 0, INTER_AREA);
    return 0;
}

// The top-left quarter of src at double size, each pixel repeated 2 x 2.
FILTER(Img_UpSizeSampling)
{
    Busy b;
    Mat d = gray(dst, Width, Height, dLineDelta);
    Mat quarter = gray(src, Width, Height, sLineDelta)(Rect(0, 0, Width / 2, Height / 2)).clone();
    d.setTo(0);
    resize(quarter, d(Rect(0, 0, Width / 2 * 2, Height / 2 * 2)), Size(Width / 2 * 2, Height / 2 * 2), 0, 0, INTER_NEAREST);
    return 0;
}

// Upside down.
FILTER(Img_FlipVertical)
{
    Busy b;
    flip(gray(src, Width, Height, sLineDelta), gray(dst, Width, Height, dLineDelta), 0);
    return 0;
}

// Turned half round (180 degrees), which keeps the size.
FILTER(Img_Rotation)
{
    Busy b;
    flip(gray(src, Width, Height, sLineDelta), gray(dst, Width, Height, dLineDelta), -1);
    return 0;
}

// In place: erosion with an x x y rectangle.
EXPORT int Img_Erode_test(uint8_t* data, int width, int height, int x, int y)
{
    Busy b;
    Mat img = gray(data, width, height, width);
    erode(img, img, Mat::ones(std::max(1, y), std::max(1, x), CV_8U));
    return 0;
}
